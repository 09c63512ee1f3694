namespace AccountsProj.PointOfSale;

/// <summary>
/// The point of sale opened for touch-screen invoice properties: the same sale screen, known by
/// its own name (the base form skips the sales diagram key for it and keeps its layout apart).
/// </summary>
public class frmPointOfSaleTouch : frmPointOfSale
{
    public frmPointOfSaleTouch()
    {
        Name = nameof(frmPointOfSaleTouch);
    }
}
