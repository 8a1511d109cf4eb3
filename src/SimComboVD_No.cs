namespace DORDANOR
{
    /// <summary>
    /// One entry of a combo list read from a SimCombo row ("value|display|value|display...").
    /// Combo columns bind to Value and Display.
    /// </summary>
    public class SimComboVD_No
    {
        public int Value { get; set; }

        public string Display { get; set; }
    }
}
