/// <summary>
/// Carries the username and password that the login lookup binds as query parameters.
/// </summary>
public class PropertiesLayer
{
    public string username { get; set; }
    public string password { get; set; }
}
