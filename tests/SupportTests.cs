/*
 * Covers the small helpers: escaping control characters for display and back, getting an editor
 * from a possibly null document, and the descending comparer.
 */
using System.Collections.Generic;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Xunit;

namespace Fenrarel.Civil.TableExport.Tests
{
    public class SupportTests
    {
        [Fact]
        public void ControlCharactersTurnIntoEscapesAndBack()
        {
            Assert.Equal(@"a\r\n\tb", "a\r\n\tb".ToDisplay());
            Assert.Equal("a\r\n\tb", @"a\r\n\tb".ToValue());
            // The path holds a backslash followed by t, so the round trip returns it unchanged
            // only if ToDisplay also marks existing backslashes.
            Assert.Equal(@"C:\temp\", @"C:\temp\".ToDisplay().ToValue());
            Assert.Null(((string)null).ToDisplay());
        }

        [Fact]
        public void TryGetEditorNeedsADocument()
        {
            var document = new Document();
            Editor ed;

            Assert.True(document.TryGetEditor(out ed));
            Assert.Same(document.Editor, ed);
            // Called as an extension on null, it returns false and sets the out value to null.
            Assert.False(((Document)null).TryGetEditor(out ed));
            Assert.Null(ed);
        }

        [Fact]
        public void ReverseComparerSortsDescending()
        {
            var list = new List<int> { 2, 3, 1 };
            list.Sort(new ReverseComparer<int>());
            Assert.Equal(new[] { 3, 2, 1 }, list);
        }
    }
}
