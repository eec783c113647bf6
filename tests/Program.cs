using System;

namespace UnicodeConvertor.Tests
{
    static class Program
    {
        /// <summary>
        /// Runs this assembly's tests with NUnit's console runner, in this process, so that
        /// Application.ExecutablePath is this exe and frmUC finds the ucfilter.dat beside it.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            return NUnit.ConsoleRunner.Runner.Main(new[] { typeof(Program).Assembly.Location, "-nologo", "-nothread", "-noresult", "-labels" });
        }
    }
}
