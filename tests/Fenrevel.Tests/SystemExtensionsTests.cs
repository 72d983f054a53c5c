/*
 * Pins down the string, number, address, collection and tree extension methods with fixed inputs
 * and their expected outputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xunit;

namespace Fenrevel.Tests
{
    public class SystemExtensionsTests
    {
        [Fact]
        public void StringRulesParseAndPadAsTheCallersExpect()
        {
            // The comma is accepted as a thousands separator, while any other stray character
            // makes the result null.
            Assert.Equal(1234, "1,234".ToInt());
            Assert.Null("12x".ToInt());
            // Each run of digits is padded with zeros to four places, so "12" becomes "0012" and
            // "3" becomes "0003".
            Assert.Equal("a0012b0003", "a12b3".ToSortString(4));
            Assert.Equal("a000007", "a007".ToSortString(4));
            // A string of only spaces counts as empty and is replaced.
            Assert.Equal("fallback", "  ".GetDefaultIfEmpty("fallback"));
            Assert.Equal("abc", "abcdef".TrimLength(3));
            // A null string gives -1 instead of throwing.
            Assert.Equal(-1, ((string)null).LastIndex());
        }

        [Fact]
        public void IPAddressNeedsFourParts()
        {
            // Three dotted parts are rejected rather than filled in.
            Assert.Null("10.4.34".ToIPAddress());
            Assert.Equal(IPAddress.Parse("10.4.0.34"), "10.4.0.34".ToIPAddress());
        }

        [Fact]
        public void FlagsRangesAndLoops()
        {
            Assert.True(6.HasFlag(2));
            // Clearing bit 2 from 6 leaves 4.
            Assert.Equal(4, 6.ClearFlag(2));
            Assert.Equal(5, 9.Clamp(0, 5));
            // Stepping 5 with a limit of 5 wraps round to 0.
            Assert.Equal(0, 5.IncrementLoop(5));
            Assert.Equal(5L, ((object)5).Cast(5L));
            // An infinite value comes back as NaN.
            Assert.True(double.IsNaN(((object)double.PositiveInfinity).ExtractDouble()));
        }

        [Fact]
        public void UniqueValueTakesTheFirstFreeSuffix()
        {
            var taken = new[] { "Name", "Name01" };
            // "Name" and "Name01" are taken, so numbering with the "00" format goes on to
            // "Name02".
            Assert.Equal("Name02", taken.GetUniqueValue("Name", "00"));
            // A name not yet taken comes back without a suffix.
            Assert.Equal("Other", taken.GetUniqueValue("Other", "00"));
        }

        [Fact]
        public void FlattenWalksTheWholeTree()
        {
            var tree = new Node("a", new Node("b", new Node("c")), new Node("d"));
            // The expected order is depth first, each node before its children, so c comes before
            // d.
            Assert.Equal(new[] { "a", "b", "c", "d" }, tree.Flatten(n => n.Children).Select(n => n.Name));
        }

        /// <summary>
        /// The params array lets leaf nodes be written with no children argument.
        /// </summary>
        private sealed record Node(string Name, params Node[] Children);
    }
}
