using System;
using System.IO;
using System.Threading;
using DravoNex.renveTra.ParseEngine;
using Xunit;

namespace DravoNex.Tests
{
    public class ParseEngineLogTests
    {
        [Fact]
        public void WriteInfo_AppendsTheMessageToTodaysLogFile()
        {
            string message = "parse log " + Guid.NewGuid();
            WriteLogFile.WriteInfo(message);

            // The folder as WriteLogFile names it: "\Logs\<app name>\" combined with the base directory.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "\\Logs\\" + Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + "\\");
            string file = Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + "_0.log");
            string text = "";
            for (int i = 0; i < 50 && !text.Contains(message); i++)
            {
                Thread.Sleep(100);
                if (File.Exists(file))
                {
                    using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        text = reader.ReadToEnd();
                }
            }
            Assert.Contains("[Info", text);
            Assert.Contains(message, text);
        }
    }
}
