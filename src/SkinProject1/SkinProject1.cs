namespace DevExpress.UserSkins
{
    /// <summary>
    /// The program's own skin ("MySkin_Money Twins"). Program.cs registers the assembly holding
    /// this class with the skin manager; the skin adds no look of its own.
    /// </summary>
    public class SkinProject1
    {
    }
}

