/*
 * Runs one toggle by constructing WLANToggle and discarding it.
 */
namespace WLANToggle
{
    static class Program
    {
        static void Main()
        {
            new WLANToggle();
        }
    }
}
