namespace New_Studio
{
    /// <summary>
    /// SL400 is value zero and is the default printer model.
    /// PSL is the model without a memory card (the memory-card button is hidden for it).
    /// </summary>
    enum enIshidaPriType { SL400, BP4300, SI600, PSL }
}
