/*
 * Runs the built program under mono as a child process and requires empty error output and exit
 * code 0. The assembly attribute runs tests one at a time, so tests sharing InOutRes or the
 * console cannot overlap.
 */
using System.Diagnostics;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CF10CTRLDemo01.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void TheProgramStartsThroughEveryUnitAndExitsZero()
        {
            var start = new ProcessStartInfo("mono", typeof(CF10CTRLDemo01.Units.CF10CTRLDemo01).Assembly.Location)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var program = Process.Start(start))
            {
                // Standard error is read to the end before WaitForExit, so a full error pipe
                // cannot block the child process.
                string errors = program.StandardError.ReadToEnd();
                program.WaitForExit();
                Assert.Equal("", errors);
                Assert.Equal(0, program.ExitCode);
            }
        }
    }
}
