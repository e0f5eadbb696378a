namespace New_Studio
{
    /// <summary>
    /// WindowsFont is value zero, so an uninitialised field selects it.
    /// ST is an outline font placed on the move grid like TrueType; it is last so stored values keep their meaning.
    /// </summary>
    enum enFontType { WindowsFont, DURAFont, RCLFont, IshidaFont, TrueType, ST }
}
