/*
 * Tests fix the set's contract: Add returns false rather than throwing, ContainsObject matches
 * stored values by equality, the CI variant ignores key case, and copying keeps entries.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace branelor
{
    public class DictionarySetTests
    {
        [Fact]
        public void AddRefusesDuplicateAndNullKeys()
        {
            DictionarySet<string, int> set = new DictionarySet<string, int>();
            Assert.True(set.Add("a", 1));
            Assert.False(set.Add("a", 2));
            // A null key yields false rather than an exception, and Single below shows nothing was
            // stored.
            Assert.False(set.Add(null, 3));
            Assert.Equal(1, set["a"]);
            Assert.Single(set);
            Dictionary<string, int> dict = set;
            // Used as a Dictionary, Add still throws on an existing key.
            Assert.Throws<ArgumentException>(() => dict.Add("a", 4));
        }

        [Fact]
        public void ContainsObjectComparesByEquals()
        {
            DictionarySet<int, string> set = new DictionarySet<int, string>();
            set.Add(1, "x");
            // A newly built string is a distinct instance, so the match shows value equality, not
            // identity.
            Assert.True(set.ContainsObject(new string('x', 1)));
            Assert.False(set.ContainsObject("y"));
            Assert.False(set.ContainsObject(null));
            set.Add(2, null);
            Assert.True(set.ContainsObject(null));
        }

        [Fact]
        public void CIIgnoresCase()
        {
            DictionarySetCI<int> set = new DictionarySetCI<int>();
            Assert.True(set.Add("Name", 1));
            Assert.False(set.Add("NAME", 2));
            Assert.Equal(1, set["name"]);
        }

        [Fact]
        public void CopyKeepsEntries()
        {
            DictionarySet<string, int> set = new DictionarySet<string, int>(new Dictionary<string, int> { ["a"] = 1 });
            Assert.Equal(1, set["a"]);
            Assert.False(set.Add("a", 2));
        }
    }
}
