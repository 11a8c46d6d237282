using Model;

namespace FrontEnd
{
    /// <summary>
    /// Answer of the referral type list: IsContinue is false and ReferalType null until a type
    /// is chosen.
    /// </summary>
    public class cReferalTypeResult
    {
        public bool IsContinue { get; set; }
        public ReferalType ReferalType { get; set; }
    }
}
