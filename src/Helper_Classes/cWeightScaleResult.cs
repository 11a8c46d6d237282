/*
 * Holds the outcome of one scale reading, whether to continue and the weight, which default to
 * false and zero.
 */
namespace FrontEnd.Helper_Classes {
    public class cWeightScaleResult {
        public cWeightScaleResult() {
            this.iscontinue = false;
            this.weight = 0;
        }

        private bool iscontinue;

        public bool isContinue { get { return iscontinue; } set { iscontinue = value; } }

        private decimal weight;

        public decimal Weight { get { return weight; } set { weight = value; } }
    }
}
