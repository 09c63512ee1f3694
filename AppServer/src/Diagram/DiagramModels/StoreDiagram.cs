
/*
 * Keeps the DesignDiagramHelper given to its constructor in a private field.
 */
namespace AppServer.Diagram.DiagramModels
{
    public class StoreDiagram
    {
        private DesignDiagramHelper _helper;

        public StoreDiagram(DesignDiagramHelper helper)
        {
            _helper = helper;
        }

        private void createSaleDiagram()
        {
        }
    }
}
