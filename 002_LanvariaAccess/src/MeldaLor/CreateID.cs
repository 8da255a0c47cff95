namespace MeldaLor
{
    public partial class CreateID
    {
        /// <summary>
        /// Passes str to GetTextHashCode unchanged, with no null or empty check here.
        /// </summary>
        public static string CreateIDfromText(string str)
        {
            return GetTextHashCode(str);
        }
    }
}
