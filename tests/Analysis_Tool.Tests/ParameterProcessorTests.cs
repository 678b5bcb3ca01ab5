/*
 * Checks ParameterProcessor against configuration text written to temporary files. A valid
 * appSettings section should yield its pairs. A blank name, a missing file and malformed XML
 * should each set IsError with its own message.
 */
using System.IO;
using Xunit;

namespace Analysis_Tool.Tests
{
    public class ParameterProcessorTests
    {
        static string TempFile(string text)
        {
            // GetTempFileName creates an empty file and returns its path, and the given text then
            // replaces its contents.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ValidFileGivesItsAppSettings()
        {
            ParameterProcessor parameters = new ParameterProcessor(TempFile(
                "<configuration><appSettings><add key=\"ProductLink\" value=\"http://product.example/\" />" +
                "<add key=\"Mode\" value=\"full\" /></appSettings></configuration>"));

            Assert.False(parameters.IsError);
            Assert.Equal(2, parameters.Count);
            Assert.Equal("http://product.example/", parameters.KeyValuePairs["ProductLink"]);
            Assert.Equal("full", parameters.KeyValuePairs["Mode"]);
        }

        [Fact]
        public void ErrorsAreRecordedAndOnlyTheFirstIsKept()
        {
            // A name made of a single space counts as no name.
            ParameterProcessor noName = new ParameterProcessor(" ");
            string missing = Path.Combine(Path.GetTempPath(), "no-such-parameters.config");
            ParameterProcessor noFile = new ParameterProcessor(missing);
            ParameterProcessor malformed = new ParameterProcessor(TempFile("<configuration><appSettings>"));

            Assert.True(noName.IsError && noFile.IsError && malformed.IsError);
            Assert.Equal("Configuration file required.", noName.Error);
            Assert.Equal("File " + missing + " does not exist.", noFile.Error);
            // Only the start of the message is compared, so whatever follows it, such as the
            // parser's own text, may vary.
            Assert.StartsWith("Error 1 while processing parm file", malformed.Error);
            // Malformed input should leave no pairs.
            Assert.Equal(0, malformed.Count);

            // Assigning Error after an error is already recorded does not replace it.
            noName.Error = "A later error.";
            Assert.Equal("Configuration file required.", noName.Error);
        }
    }
}
