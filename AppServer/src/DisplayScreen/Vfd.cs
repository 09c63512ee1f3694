namespace AppServer.DisplayScreen;

/// <summary>
/// The customer pole display (VFD) of a point of sale screen, on the serial port set in <see cref="ConfigDisplayScreen"/>.
/// </summary>
public class Vfd
{
}
