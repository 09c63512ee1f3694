/*
 * Shows a trace diagram for an entity. ShowDiagram<T> asynchronously fetches the entity's
 * MindMapNodeVO through FDMBase.GetTrace, stores it, sets the title and opens the form. Load then
 * builds the helper and DrawDiagram and draws the tree from that stored node. Double-clicks on
 * shapes come back through OnDoubleClick.
 */
using System;
using System.Windows.Forms;

namespace AppServer.Diagram
{
    public partial class frmDiagram : AppServer.BaseForm.AppFormBase
    {
        DesignDiagramHelper _helper;
        Data.VO.Commons.Diagram.MindMapNodeVO _entityNode;
        DrawDiagram _drawDiagram;
        object _entity;
        public frmDiagram()
        {
            InitializeComponent();

        }
        private void frmDiagram_Load(object sender, EventArgs e)
        {
            try
            {
                _helper = new DesignDiagramHelper(this.diagramControl1);
                // OnDoubleClick is given to DrawDiagram as the shape double-click callback.
                _drawDiagram = new DrawDiagram(_helper, OnDoubleClick);

                this.createDiagramNode();

            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        void createDiagramNode()
        {
            // Reads _entityNode, which ShowDiagram assigns before OpenReportForm.
            _drawDiagram.DrawMindMapDiagramTree(_entityNode);
            _helper.ApplyMindMapTreeLayout();
        }
        void ShowDiagram(Data.VO.Commons.Diagram.MindMapNodeVO entityNode)
        {
            _entityNode = entityNode;
            if (!string.IsNullOrEmpty(this.Text))
            {
                // For example, title "Diagram" with node text "Invoice\n12" becomes "Diagram -
                // Invoice * 12".
                this.Text += " - " + entityNode.Node.Text.Replace("\n", " * ");
            }
            OpenReportForm(this);
        }
        public async void ShowDiagram<T>(T entity) where T : Data.AppBaseEntity
        {
            try
            {
                _entity = entity;
                var entityNode = await new FDM.FDMBase().GetTrace(entity);
                ShowDiagram(entityNode);
            }
            catch (Exception ex)
            {
                // Fetch or open failures are shown here instead of escaping the async void method.
                await AppServer.AppCode.AppHelper.ShowException(ex);
            }
        }

        public async void OnDoubleClick(Data.VO.Commons.Diagram.DiagramVO node)
        {
            // Passes the double-clicked node's Value to HandleFormOpen.
            HandleFormOpen(node.Value);
        }
    }
}
