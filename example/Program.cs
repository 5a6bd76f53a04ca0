/*
 * Reads the console until end of input and runs each non-blank, trimmed line through the host,
 * after printing the navigation once. An error only prints its message, and once a screen is open
 * its name and properties are printed after every line.
 */
namespace Example
{
    using System;

    /// <summary>
    /// Starts the application as its host would, then reads typed lines until the end of input.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Host host = new Host();
            Console.WriteLine("Navigation: " + string.Join(", ", host.Navigation));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Blank lines are skipped because Run would find no first word in them.
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                try
                {
                    host.Run(line.Trim());
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                if (host.ActiveScreen != null)
                {
                    Console.WriteLine(host.ActiveScreen.Name + ": " + host.DescribeScreen());
                }
            }
        }
    }
}
