namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The operator tokens of a keyword search condition as it is stored in a talent sort: a term
    /// after SPLIT is excluded, MULT joins alternatives (or), AND joins terms that must all match.
    /// </summary>
    public static class KeywordSearchLogic
    {
        public const string SEARCH_PARAM_SPLIT_TAG = " -";

        public const string SEARCH_PARAM_MULT_TAG = " | ";

        public const string SEARCH_PARAM_AND_TAG = " + ";
    }
}
