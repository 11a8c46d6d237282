/*
 * Holds fixed text labels that name where a stock quantity change came from, such as a sale, a
 * void, a return, a transfer step, receiving or a physical count. Each label differs from the
 * others.
 */
using System;
using Model;
using AppHelper;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd.Helper_Classes
{
  public class cQtyUpdateSource
  {
    /// <summary>
    /// These are const strings, so each value is copied into calling code when it compiles, and
    /// changing a label needs those callers rebuilt.
    /// </summary>
    public const string PhysCount = "POS Phys Count";
    public const string PhysCount_HO = "HO Phys Count";
    public const string Receipt = "POS Sales";
    public const string ReceiptDefect = "POS Defective";
    public const string ReceiptDemo = "POS Demo";
    public const string ReceiptReturn = "POS Return";
    public const string ReceiptReturnVoid = "POS Return Void";
    public const string ReceiptVoid = "POS Sales Void";
    public const string ReceiveMisc = "POS Receive Misc";
    public const string Receiving = "POS Receiving";
    public const string SalesOrder = "POS Sales Order";
    public const string ServiceOrder = "POS Service Order";
    public const string TransferCancel = "POS Transfer Cancel";
    public const string TransferDefect = "POS Transfer Defect";
    public const string TransferShip = "POS Transfer Ship";
    public const string TransferReceive = "POS Transfer Receive";
    public const string WebOrder = "POS Web Order";
  }
}
