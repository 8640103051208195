/*
 * Runs the example program under mono as a separate process and checks that the HTML it prints has
 * link and image URLs rooted at the /site application.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace FluentTags.Tests
{
    public class ExampleTests
    {
        [Fact]
        public void WebFormsPageRendersFragmentWithUrlsUnderTheApplication()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            string exe;
            // Climbs parent folders from the test's base folder until one holds
            // example/bin/Example.exe; if none does, Parent becomes null at the root and the loop
            // throws.
            while (!File.Exists(exe = Path.Combine(dir.FullName, "example", "bin", "Example.exe"))) {
                dir = dir.Parent;
            }
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(start)) {
                string html = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Contains("href=\"/site/help.aspx\"", html);
                Assert.Contains("src=\"/site/img/logo.png\"", html);
            }
        }
    }
}
