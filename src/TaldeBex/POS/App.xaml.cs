namespace TaldeBex.POS
{
    public partial class App : System.Windows.Application
    {
    }
}
