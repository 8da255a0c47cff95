/// <summary>
/// Stand-in for the system's web browser (a host program), which opens the pages the program
/// links to. It keeps the address it was asked to open and writes it to the console; it shows
/// nothing and reaches no network.
/// </summary>
public static class SystemBrowser
{
    public static string LastAddress { get; private set; }

    public static void Open(string address)
    {
        LastAddress = address;
        System.Console.WriteLine("browser: " + address);
    }
}
