// Stand-in for the web page that hosts the plug-in.
namespace SilverlightApplication47
{
    public static class Host
    {
        public static void Main()
        {
            new App().Run();
        }
    }
}
