namespace BellaTra
{
    /// <summary>
    /// The pages' number field: a NumericUpDown with nothing added.
    /// </summary>
    public class AdvanceNumericUpDown : System.Windows.Forms.NumericUpDown
    {
    }
}
