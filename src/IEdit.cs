namespace New_Studio
{
    /// <summary>
    /// クラスCloneインターフェース
    /// </summary>
    interface IEdit
    {
        /// <summary>
        /// The returned copy is typed as the base part class, so callers cast it back to the
        /// concrete part type.
        /// </summary>
        clsParts_Base Clone();
    }
}
