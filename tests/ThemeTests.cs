/*
 * Loads the NPR_1 assembly and reads its compiled WPF resources to assert that four theme
 * dictionaries are present as BAML entries.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Tests
{
    public class ThemeTests
    {
        [Fact]
        public void EveryThemeThatAKeyLoadsIsCompiledIn()
        {
            Assembly npr = Assembly.Load("NPR_1");
            using ResourceReader reader = new ResourceReader(npr.GetManifestResourceStream("NPR_1.g.resources"));
            // Each key is a resource name, so the checks below compare against compiled names
            // ending in .baml.
            string[] names = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();

            Assert.Contains("expressiondark.baml", names);
            Assert.Contains("expressionlight.baml", names);
            Assert.Contains("bureaublack.baml", names);
            Assert.Contains("bureaublue.baml", names);
        }
    }
}
