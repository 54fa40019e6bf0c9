/*
 * Lists three positions a marker description can take.
 */
namespace VelbeFen.LineDiagram.Data
{
    public enum DiagramMarkerDescriptionPosition
    {
        Top,
        Center,
        Bottom,
    }
}
