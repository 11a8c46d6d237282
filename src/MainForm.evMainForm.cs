/*
 * Pairs a main-form trigger kind with an optional payload object, passed around as one event
 * value.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using IdeaBlade.Persistence;

namespace FrontEnd
{
public class evMainForm
	{
		public eMainFormTrigger evType;
		public object Payload;

		public evMainForm(eMainFormTrigger e)
		{
			this.evType = e;
			// Without a payload argument, consumers see null.
			this.Payload = null;
		}
		public evMainForm(eMainFormTrigger e, object payload)
		{
			this.evType = e;
			this.Payload = payload;
		}
	}
}
