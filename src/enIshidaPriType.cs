namespace New_Studio
{
    /// <summary>
    /// SL400 is value zero and is the default printer model.
    /// </summary>
    enum enIshidaPriType { SL400, BP4300, SI600 }
}
