// Stands in for a web server, and nothing more: Debian's xsp4 does not start under Debian's Mono,
// so this program makes the example folder an ASP.NET application at /site and runs one request
// for a page in it (Default.aspx, or the page named as the first argument). The page's HTML goes
// to standard output.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace FluentTags.Example
{
    public class Program : MarshalByRefObject
    {
        public static void Main(string[] args)
        {
            string page = args.Length > 0 ? args[0] : "Default.aspx";
            // The program runs from example/bin, so the application's folder is the one above it.
            string site = Path.GetDirectoryName(Path.GetDirectoryName(typeof(Program).Assembly.Location));
            var host = (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/site", site);
            host.Process(page);
        }

        public void Process(string page)
        {
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", Console.Out));
            Console.Out.Flush();
        }
    }
}
