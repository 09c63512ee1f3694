/*
 * Builds DevExpress diagram items on one DiagramControl: boxed text shapes, image-over-caption
 * containers and connectors. Each item is added to the control when one was supplied, and each is
 * returned to the caller. A double-click callback is stored in an item's DataContext as an Action,
 * and the handlers set up in Initialize look it up there, falling back to the enclosing container.
 * The same handlers keep connectors out of the selection and redirect clicks on a container's
 * children to the container, so an image card selects as one unit. ApplyMindMapTreeLayout arranges
 * whatever items and connectors exist when it is called.
 */
using AppServer.Commons;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AppServer.Diagram
{
    public class DesignDiagramHelper
    {
        #region Field
        /// <summary>
        /// Target control. The parameterless constructor leaves it null, and then the Create and
        /// SetConnector methods still build and return items but add them nowhere.
        /// </summary>
        DiagramControl _diagramControl;
        #endregion

        #region CreateDiagramControl, CreateDiagramShape
        public DesignDiagramHelper()
        {

        }

        /// <summary>
        /// Stores the control and installs view options and handlers at once, so each instance
        /// built this way attaches its own set of handlers to that control.
        /// </summary>
        public DesignDiagramHelper(DiagramControl diagramControl)
        {
            _diagramControl = diagramControl;
            Initialize();
        }

        /// <summary>
        /// Creates a 150x60 shape in the given fill colour, using a 12pt regular font in the
        /// default font family. The optional Action becomes DataContext, which the double-click
        /// handler invokes. onShapeCreated runs before the shape joins the control, so callers can
        /// adjust it while it is still detached.
        /// </summary>
        public DiagramShape CreateDiagramShape(string content, ShapeDescription shape, Color backColor, Action OnDoubleClick = null, Action<DiagramShape> onShapeCreated = null)
        {
            var diagramShape = new DiagramShape
            {
                Content = content, 
                Shape = shape,
                DataContext = OnDoubleClick,
                Size = new Size(150, 60),
            };

            diagramShape.Appearance.BackColor = backColor;
            diagramShape.Appearance.Font = new Font(diagramShape.Appearance.Font.FontFamily, 12, FontStyle.Regular);
            onShapeCreated?.Invoke(diagramShape);
            _diagramControl?.Items.Add(diagramShape);
            return diagramShape;
            
        }

        /// <summary>
        /// Builds a transparent, borderless container card with the image on top and a bold centred
        /// caption below, both locked so only the container moves. With no extras the container is
        /// 130x100, the image 110x60 at (10,5) and the caption 110x30 at (10,66), ending at 96.
        /// extraWidth widens all three, while extraTextHeight grows only the container and the
        /// caption.
        /// </summary>
        public DiagramContainer CreateDiagramImageWithText(string content, Image photo, Action OnDoubleClick = null, int extraWidth = 0, int extraTextHeight = 0, Action<DiagramContainer> onDiagramCreated = null)
        {
            int imageHeight = 100;
            int containerWidth = 130 + extraWidth;
            int containerMargin = 10;
            var container = new DiagramContainer
            {
                DataContext = OnDoubleClick,
                Appearance = { BackColor = Color.Transparent, BorderColor = Color.Transparent },
                Size = new SizeF(containerWidth, imageHeight + extraTextHeight),
                StrokeId = DiagramThemeColorId.Black
            };

            // Both children are inset by containerMargin on each side, so their x position always
            // works out to containerMargin, which is 10.
            int imageWidth = containerWidth - containerMargin * 2;
            var image = new DiagramImage
            {
                Position = new PointFloat((containerWidth - imageWidth) / 2, 5),
                Size = new Size(imageWidth, (int)(imageHeight * 0.6)),
                CanMove = false,
                CanSelect = false,
                Appearance = {
                    TextOptions = { HAlignment = HorzAlignment.Center, VAlignment = VertAlignment.Center }
                }
            };
            // With no photo the image element stays empty but still takes up its 60-pixel band.
            if (photo != null)
            {
                image.Image = photo;
            }

            int shapeWidth = containerWidth - containerMargin * 2;
            // The caption's y of 66 puts it just below the image band, which runs from 5 to 65.
            // CanEdit leaves in-place text editing enabled.
            var shape = new DiagramShape
            {
                Shape = BasicShapes.Rectangle,
                Content = content,
                Position = new PointFloat((containerWidth - shapeWidth) / 2, (int)(imageHeight * 0.6 + 6)),
                Size = new Size(shapeWidth, (int)(imageHeight * 0.3) + extraTextHeight),
                CanEdit = true,
                CanMove = false,
                CanSelect = false,
                
                Appearance = {
                    BackColor = Color.Transparent,
                    BorderColor = Color.Transparent,
                    Font = new Font("Segoe UI", 12, FontStyle.Bold),
                    ForeColor = Color.Black,
                    TextOptions = { HAlignment = HorzAlignment.Center, VAlignment = VertAlignment.Center }
                }
            };

            container.Items.Add(shape);
            container.Items.Add(image);
            _diagramControl?.Items.Add(container);
            return container;
        }

        /// <summary>
        /// Draws a connector from itemList to each element of diagramItems. An element that is
        /// itemList itself gets no connector, because SetConnector returns null for it.
        /// </summary>
        public void AddBeginItemDiagramConnector(DiagramShape itemList, DiagramItem[] diagramItems)
        {
            var diagramConnectors = new System.Collections.Generic.List<DiagramConnector>();

            foreach (var beginItem in diagramItems)
            {
                var connector = SetConnector(itemList, beginItem);
                diagramConnectors.Add(connector);
            }
        }

        /// <summary>
        /// Mirror of the method above: here each connector runs from an element of diagramItems
        /// into itemList.
        /// </summary>
        public void AddEndItemDiagramConnector(DiagramShape itemList, DiagramItem[] diagramItems)
        {
            var diagramConnectors = new System.Collections.Generic.List<DiagramConnector>();

            foreach (var beginItem in diagramItems)
            {
                var connector = SetConnector(beginItem, itemList);
                diagramConnectors.Add(connector);
            }
        }

        /// <summary>
        /// Returns null and adds nothing when both ends are the same item, so self-loops never
        /// appear. Otherwise the connector cannot be dragged and defaults to a curved line with an
        /// empty label. A type passed in replaces the curve.
        /// </summary>
        public DiagramConnector SetConnector(DiagramItem beginItem, DiagramItem endItem, string content = "", ConnectorType type = null)
        {
            if(beginItem == endItem)
            {
                return null;
            }

            DiagramConnector diagramConnector = new DiagramConnector(beginItem, endItem)
            {
                CanMove = false,
                Type = type ?? ConnectorType.Curved, Content = content
            };
            _diagramControl?.Items.Add(diagramConnector);
            return diagramConnector;

        }
        #endregion

        #region Initialize
        /// <summary>
        /// Needs a non-null control. It hides rulers, grid and page breaks, then attaches the
        /// selection and mouse handlers below.
        /// </summary>
        internal void Initialize()
        {
            _diagramControl.OptionsView.ShowRulers = false;
            _diagramControl.OptionsView.ShowGrid = false;
            _diagramControl.OptionsView.ShowPageBreaks = false;


            // On every selection change, connectors are dropped from the selection so they can
            // never stay selected. The loop walks a ToList snapshot, so unselecting does not
            // change the sequence being enumerated.
            _diagramControl.SelectionChanged += (s, e) =>
            {
                foreach (DiagramItem item in _diagramControl.SelectedItems.ToList())
                {
                    if (item is DiagramConnector)
                    {
                        _diagramControl.UnselectItem(item);
                    }
                }
            };

            // A click on an item inside a container selects the container. A hit on a top-level
            // item is left to the control's default handling.
            _diagramControl.MouseClick += (s, e) =>
            {
                DiagramItem shape = _diagramControl.CalcHitItem(e.Location);
                if (shape == null)
                    return;

                if (shape is DiagramItem clikedItem)
                {
                    var container = clikedItem.ParentItem as DiagramContainer;
                    if (container != null)
                    {
                        _diagramControl.SelectItem(container);
                    }
                }
            };
            // Only items whose DataContext, or whose container's DataContext, holds an Action
            // respond to a double-click. Anything else is ignored.
            _diagramControl.MouseDoubleClick += (s, e) =>
            {
                DiagramItem shape = _diagramControl.CalcHitItem(e.Location);
                if (shape == null)
                    return;
                if (shape is DiagramItem clikedItem)
                {
                    // Cards from CreateDiagramImageWithText carry the Action only on the
                    // container, so a hit on the caption or image falls back to the parent's
                    // DataContext. A shape from CreateDiagramShape carries its own.
                    Action context = (clikedItem.DataContext as Action) ?? ((clikedItem.ParentItem as DiagramContainer)?.DataContext as Action);
                    context?.Invoke();
                }
            };

            // On mouse down, the child that was hit is unselected and its container selected, so
            // the selection stays on the whole card from the first press.
            _diagramControl.MouseDown += (s, e) =>
            {
                DiagramItem shape = _diagramControl.CalcHitItem(e.Location);
                if (shape == null)
                    return;
                // Check if clicked on a child inside a container
                if (shape is DiagramItem clikedItem)
                {
                    DiagramItem original = clikedItem;
                    var container = clikedItem.ParentItem as DiagramContainer;
                    if (container != null)
                    {
                        _diagramControl.UnselectItem(original);
                        _diagramControl.SelectItem(container);
                    }
                    
                }
                
            };
        }

        /// <summary>
        /// True when any connector on the control starts or ends at the given item.
        /// </summary>
        private bool HasConnectors(DiagramItem item)
        {
            return _diagramControl.Items.OfType<DiagramConnector>()
                .Any(c => c.BeginItem == item || c.EndItem == item);
        }
        /// <summary>
        /// Arranges all current items as a tree along their connectors, then fits the whole drawing
        /// into view. Items added later are not placed.
        /// </summary>
        internal void ApplyMindMapTreeLayout()
        {
            _diagramControl.ApplyTreeLayout();
            _diagramControl.FitToDrawing();
        }
        #endregion

    }
}
