/*
 * xUnit checks on the two resource classes: each static string property has text, only the named
 * format key has a brace, property names match the invariant resource keys exactly, and both
 * format strings place their arguments.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace SelraNia.Shared.Web.Resources.Tests
{
    public class CaptionTests
    {
        [Theory]
        [InlineData(typeof(QueryBuilderResources), "SavedSearchMessageFormat")]
        [InlineData(typeof(WebCaptions), "DueDateChangedFromTo")]
        public void EveryPropertyReadsANonEmptyValueUnderItsOwnKey(Type resources, string formatKey)
        {
            // Keeping only string properties drops ResourceManager itself, which is read
            // separately below.
            var properties = resources.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            foreach (var property in properties)
            {
                var value = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(value), property.Name);
                // This equality needs a brace in the format key's value and rules one out
                // everywhere else.
                Assert.True(value.Contains("{") == (property.Name == formatKey), property.Name);
            }

            var manager = (ResourceManager)resources.GetProperty("ResourceManager").GetValue(null);
            // With tryParents false, only the invariant set's own keys are listed.
            var keys = manager.GetResourceSet(CultureInfo.InvariantCulture, true, false)
                .Cast<DictionaryEntry>().Select(entry => (string)entry.Key);
            // Ordinal sorting on both sides catches a key without a property or a property without
            // a key.
            Assert.Equal(properties.Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal),
                keys.OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void SavedSearchMessageHoldsTheName()
        {
            Assert.Contains("Open tasks", string.Format(QueryBuilderResources.SavedSearchMessageFormat, "Open tasks"));
        }

        [Fact]
        public void DueDateChangeNamesTheOldDateBeforeTheNew()
        {
            var text = string.Format(WebCaptions.DueDateChangedFromTo, "2026-12-01", "2026-12-15");
            var oldAt = text.IndexOf("2026-12-01", StringComparison.Ordinal);
            // If the old date were missing, oldAt would be -1 and the test fails. Otherwise the
            // new date must come after it, so swapped placeholders fail.
            Assert.True(oldAt >= 0 && text.IndexOf("2026-12-15", StringComparison.Ordinal) > oldAt, text);
        }
    }
}
