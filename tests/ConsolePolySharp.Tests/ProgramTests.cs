/*
 * Runs the program's entry point in-process with two arguments, capturing its console output and
 * checking the exact text printed.
 */
using System;
using System.IO;
using Xunit;

namespace ConsolePolySharp.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsNamesRecordsAndArguments()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // One empty input line lets any console read return instead of waiting.
            Console.SetIn(new StringReader(Environment.NewLine));

            typeof(Person).Assembly.EntryPoint!.Invoke(null, new object[] { new[] { "111-999", "222-999" } });

            // The trailing empty string makes the expected text end with a newline.
            Assert.Equal(
                string.Join(Environment.NewLine, "My Program", "Another program", "Student 1 : Yosi 1",
                    "Student 2 : Yosi 1", "True", "False", "111-999", "222-999", ""),
                output.ToString());
        }
    }
}
