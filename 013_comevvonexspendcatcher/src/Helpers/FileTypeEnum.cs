namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>The kinds of document file the app opens.</summary>
    public enum FileTypeEnum
    {
        Txt,
        Pdf,
        Doc,
        Docx,
        Xls,
        Xlsx,
        Xml
    }
}
