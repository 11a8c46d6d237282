// Stand-in for DevExpress.LookAndFeel (look-and-feel settings), DevExpress.Skins (skin registration)
// and the non-pivot part of DevExpress.Data (summary and unbound-column enums, custom summary event).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings of a control; skins are not drawn here, so these are kept as given.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Keeps the assemblies registered as skin sources.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static bool AllowFormSkins { get; private set; }
        public List<Assembly> Assemblies { get; } = new List<Assembly>();

        public void RegisterAssembly(Assembly assembly) { if (!Assemblies.Contains(assembly)) Assemblies.Add(assembly); }
        public static void EnableFormSkins() { AllowFormSkins = true; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(CustomSummaryProcess process, int rowHandle, object fieldValue, object item)
        {
            SummaryProcess = process; RowHandle = rowHandle; FieldValue = fieldValue; Item = item;
        }
        public CustomSummaryProcess SummaryProcess { get; }
        public int RowHandle { get; }
        public object FieldValue { get; }
        public object Item { get; }
        public object TotalValue { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
