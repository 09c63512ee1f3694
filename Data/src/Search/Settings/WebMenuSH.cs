namespace Data.Search.Settings;

/// <summary>The search argument of the web menu list, which returns the whole stored menu.</summary>
public class WebMenuSH
{
}
