namespace FrontEnd
{
    /// <summary>
    /// Answer of the service intake prompt: the intake chosen (null for none) and whether the
    /// cashier went on.
    /// </summary>
    public class cServiceIntakeSelectResult
    {
        public bool Continue { get; set; }
        public long? ServiceIntakeId { get; set; }
    }
}
