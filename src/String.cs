namespace DORDANOR
{
    /// <summary>
    /// The rows of the main database's String table that the program looks up.
    /// </summary>
    public static class String
    {
        public enum StringIDEnum
        {
            Vat_Sales = 1,
            Service_Charge_E = 2,
        }
    }
}
