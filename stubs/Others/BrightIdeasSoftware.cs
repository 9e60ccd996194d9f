// Stand-in for ObjectListView's cell renderers (BrightIdeasSoftware): the editor's designer creates
// a check-state renderer and a column-button renderer; they only hold their look settings.
namespace BrightIdeasSoftware
{
    /// <summary>
    /// Draws a cell's check state; it has no settings that the program reads.
    /// </summary>
    public class CheckStateRenderer
    {
    }

    /// <summary>
    /// Draws a button in a column cell; the padding around the button is held.
    /// </summary>
    public class ColumnButtonRenderer
    {
        public Size ButtonPadding { get; set; }
    }
}
