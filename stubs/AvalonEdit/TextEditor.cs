// Stand-in for the AvalonEdit text editor package, which the NuGet registry here does not serve.
// It holds only what this program uses: the XAML namespace, TextEditor as a plain working text
// editor, and the namespaces that the program's using lines name. On Windows the real AvalonEdit
// package can take its place.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://icsharpcode.net/sharpdevelop/avalonedit", "ICSharpCode.AvalonEdit")]

namespace ICSharpCode.AvalonEdit
{
    public class TextEditor : TextBox
    {
        public TextEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
        }
    }
}

namespace ICSharpCode.AvalonEdit.Editing
{
    internal class Caret
    {
    }
}

namespace ICSharpCode.AvalonEdit.Highlighting
{
    internal class HighlightingManager
    {
    }
}

namespace ICSharpCode.AvalonEdit.Search
{
    internal class SearchPanel
    {
    }
}
