namespace Syretec.General.Communication
{
    /// <summary>
    /// How the expression of a folder evaluation is read. The database stores the number, so the
    /// numbers must stay as they are.
    /// </summary>
    public enum EvaluationExpressionType
    {
        /// <summary>
        /// Regular expression. The evaluation of a storage location does not look at the kind: it
        /// compares the expression with the words of the file name.
        /// </summary>
        Regex = 0
    }
}
