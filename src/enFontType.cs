namespace New_Studio
{
    /// <summary>
    /// WindowsFont is value zero, so an uninitialised field selects it.
    /// </summary>
    enum enFontType { WindowsFont, DURAFont, RCLFont, IshidaFont, TrueType }
}
