namespace AccountsProj.Properties;

/// <summary>Strongly typed access to Properties/Resources.resx.</summary>
internal class Resources
{
    private static System.Resources.ResourceManager resourceMan;

    internal static System.Resources.ResourceManager ResourceManager =>
        resourceMan ??= new System.Resources.ResourceManager("AccountsProj.Properties.Resources", typeof(Resources).Assembly);

    internal static System.Globalization.CultureInfo Culture { get; set; }

    internal static System.Drawing.Bitmap add => (System.Drawing.Bitmap)ResourceManager.GetObject("add", Culture);

    internal static System.Drawing.Bitmap AddFile_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("AddFile_32x32", Culture);

    internal static System.Drawing.Bitmap Card_in_Use_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Card_in_Use_32", Culture);

    internal static System.Drawing.Bitmap close16 => (System.Drawing.Bitmap)ResourceManager.GetObject("close16", Culture);

    internal static System.Drawing.Bitmap Credit => (System.Drawing.Bitmap)ResourceManager.GetObject("Credit", Culture);

    internal static System.Drawing.Bitmap delete => (System.Drawing.Bitmap)ResourceManager.GetObject("delete", Culture);

    internal static System.Drawing.Bitmap Delete_Link_70 => (System.Drawing.Bitmap)ResourceManager.GetObject("Delete_Link_70", Culture);

    internal static System.Drawing.Bitmap Discount_Filled_70 => (System.Drawing.Bitmap)ResourceManager.GetObject("Discount_Filled_70", Culture);

    internal static System.Drawing.Bitmap Edit_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Edit_32x32", Culture);

    internal static System.Drawing.Bitmap import => (System.Drawing.Bitmap)ResourceManager.GetObject("import", Culture);

    internal static System.Drawing.Bitmap ledger => (System.Drawing.Bitmap)ResourceManager.GetObject("ledger", Culture);

    internal static System.Drawing.Bitmap multiPayment => (System.Drawing.Bitmap)ResourceManager.GetObject("multiPayment", Culture);

    internal static System.Drawing.Bitmap NewRecord => (System.Drawing.Bitmap)ResourceManager.GetObject("NewRecord", Culture);

    internal static System.Drawing.Bitmap Payments16 => (System.Drawing.Bitmap)ResourceManager.GetObject("Payments16", Culture);

    internal static System.Drawing.Bitmap Post => (System.Drawing.Bitmap)ResourceManager.GetObject("Post", Culture);

    internal static System.Drawing.Bitmap Print_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Print_32", Culture);

    internal static System.Drawing.Bitmap PublicFix_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("PublicFix_32x32", Culture);

    internal static System.Drawing.Bitmap Receive_Cash_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Receive_Cash_32", Culture);

    internal static System.Drawing.Bitmap Save => (System.Drawing.Bitmap)ResourceManager.GetObject("Save", Culture);

    internal static System.Drawing.Bitmap Search_30 => (System.Drawing.Bitmap)ResourceManager.GetObject("Search_30", Culture);

    internal static System.Drawing.Bitmap Search_70 => (System.Drawing.Bitmap)ResourceManager.GetObject("Search_70", Culture);

    internal static System.Drawing.Bitmap Settings_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Settings_32", Culture);

    internal static System.Drawing.Bitmap Tasks => (System.Drawing.Bitmap)ResourceManager.GetObject("Tasks", Culture);

    internal static System.Drawing.Bitmap update16 => (System.Drawing.Bitmap)ResourceManager.GetObject("update16", Culture);
}
