namespace FrontEnd.ViewModels
{
    /// <summary>
    /// One entry of a lookup list: Id is the value member, Display the text shown.
    /// </summary>
    public class GeneralLookupViewModel
    {
        public GeneralLookupViewModel(long pId, string pDisplay)
        {
            Id = pId;
            Display = pDisplay;
        }

        public long Id { get; set; }
        public string Display { get; set; }
    }
}
