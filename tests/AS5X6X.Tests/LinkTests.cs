using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AS5X6X.Tests
{
    public class LinkTests
    {
        [Fact]
        public void The_links_open_their_addresses()
        {
            // Mono first takes the address as a program's path relative to the working directory
            // ("Http://www.vendor.example" is the file www.vendor.example in the folder "Http:"),
            // so a script there stands in for the browser and records that it ran.
            string saved = Directory.GetCurrentDirectory();
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string[] links = { "Website", "www.vendor.example", "linkLabel1", "store.example" };
            Directory.CreateDirectory(Path.Combine(dir, "Http:"));
            try
            {
                Directory.SetCurrentDirectory(dir);
                using (Window window = new Window())
                {
                    for (int i = 0; i < links.Length; i += 2)
                    {
                        string script = Path.Combine(dir, "Http:", links[i + 1]);
                        File.WriteAllText(script, "#!/bin/sh\ntouch \"" + script + ".ran\"\n");
                        Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();

                        LinkLabel link = window.Get<LinkLabel>(links[i]);
                        Window.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                        for (int wait = 0; wait < 500 && !File.Exists(script + ".ran"); wait++)
                            Thread.Sleep(10);
                        Assert.True(File.Exists(script + ".ran"), links[i] + " did not open " + links[i + 1]);
                    }
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(saved);
                Directory.Delete(dir, true);
            }
        }
    }
}
