/*
 * Tests for enum descriptions and page loading. They expect a member's Description text when it
 * has one and its plain name otherwise, lookup by either form, an ArgumentException for unknown
 * text, and one page per Pages member, in order.
 */
using System;
using System.ComponentModel;
using System.Linq;

using MDTC.Records;
using MDTC.Tools;
using Xunit;

namespace MDTC.Tests
{
    public class TextsTests
    {
        /// <summary>
        /// First has a description and Second has none, so both lookup paths are covered.
        /// </summary>
        private enum Sample
        {
            [Description("First item")]
            First,
            Second
        }

        [Fact]
        public void EnumsAreFoundByNameOrDescription()
        {
            Assert.Equal("First item", Texts.GetDescription(Sample.First));
            Assert.Equal("Second", Texts.GetDescription(Sample.Second));
            Assert.Equal(Sample.Second, Texts.GetEnumFromDescription<Sample>("Second"));
            Assert.Equal(Sample.First, Texts.GetEnumFromDescription<Sample>("First item"));
            Assert.Throws<ArgumentException>(() => Texts.GetEnumFromDescription<Sample>("Third"));
        }

        [Fact]
        public void LoadPagesGivesOnePagePerPagesMember()
        {
            var pages = PageControl.LoadPages();

            Assert.Equal(Enum.GetNames(typeof(Pages)), pages.Select(page => page.Name));
            // This pins both the page count and the order, so adding a Pages member means updating
            // this list.
            Assert.Equal(new[] { "PageAdvancedPlus", "PageDriverCal" }, pages.Select(page => page.GetType().Name));
        }
    }
}
