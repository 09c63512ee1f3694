/*
 * Turns a MindMapNodeVO graph into diagram items through DesignDiagramHelper, walking from a root
 * both up through ParentList and down through Children. _nodeDictionary maps each node Id to its
 * drawn item, so a node reached twice gets only one item. Later visits to that node only add a
 * connector, which also ends the walk at cycles. Connectors point from parent to child and are
 * labelled with the parent's GetChildrenText for that child. Double-clicking a card passes its
 * DiagramVO to the callback given at construction.
 */
using AppServer.Commons;
using Data.VO.Commons.Diagram;
using DevExpress.XtraDiagram;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace AppServer.Diagram
{
    internal class DrawDiagram
    {
        private readonly DesignDiagramHelper _helper;
        /// <summary>
        /// Kept across calls, so drawing twice with one instance reuses the existing items for Ids
        /// already seen.
        /// </summary>
        private IDictionary<Guid, DiagramItem> _nodeDictionary;
        private Action<DiagramVO> _OnDoubleClick;

        public DrawDiagram(DesignDiagramHelper helper, Action<DiagramVO> onDoubleClick)
        {
            _helper = helper;
            _nodeDictionary = new Dictionary<Guid, DiagramItem>();
            _OnDoubleClick = onDoubleClick;
        }



        /// <summary>
        /// The root is registered before recursing, so a node listing it in ParentList connects to
        /// it instead of drawing it again.
        /// </summary>
        internal void DrawMindMapDiagramTree(MindMapNodeVO diagramNode)
        {
            var rootNode = CreateDiagramItemForNode(diagramNode.Node);
            _nodeDictionary[diagramNode.Node.Id] = rootNode;
            DrawMindMapDiagramTree(diagramNode, rootNode);
        }
        /// <summary>
        /// parentShape is the item already drawn for diagramNode. When it is null, the node is
        /// drawn and registered here.
        /// </summary>
        private void DrawMindMapDiagramTree(MindMapNodeVO diagramNode, DiagramItem parentShape = null)
        {
            if (diagramNode == null)
            {
                throw new ArgumentNullException(nameof(diagramNode));
            }

            if (parentShape == null)
            {
               
                parentShape = CreateDiagramItemForNode(diagramNode.Node);
                _nodeDictionary[diagramNode.Node.Id] = parentShape;
            }

            DiagramItem childParentShape;
            DiagramItem connectParentShape;
            // Parents connect into this node. A parent drawn for the first time is explored
            // further if it has parents of its own or, failing that, children.
            foreach (var parentItem in diagramNode.ParentList)
            {
                if (_nodeDictionary.ContainsKey(parentItem.Node.Id))
                {
                    connectParentShape = _nodeDictionary[parentItem.Node.Id];
                    _helper.SetConnector(connectParentShape, parentShape, parentItem.GetChildrenText(diagramNode));
                }
                else
                {
                    childParentShape = CreateDiagramItemForNode(parentItem.Node);
                    _nodeDictionary[parentItem.Node.Id] = childParentShape;
                    _helper.SetConnector(childParentShape, parentShape, parentItem.GetChildrenText(diagramNode));
                    if (parentItem.ParentList != null && parentItem.ParentList.Count > 0)
                    {
                        DrawMindMapDiagramTree(parentItem, childParentShape);
                    }

                    else if (parentItem.Children != null && parentItem.Children.Count > 0)
                    {
                        DrawMindMapDiagramTree(parentItem, childParentShape);
                    }
                }
            }


            // A newly drawn child is recursed into only when it has children. That recursion is
            // the only place its ParentList is read, so the other parents of a leaf child are not
            // reached from here.
            foreach (var item in diagramNode.Children)
            {
                DiagramItem childShape;
                if (_nodeDictionary.ContainsKey(item.Node.Id))
                {
                    DiagramItem connectShape = _nodeDictionary[item.Node.Id];
                    _helper.SetConnector(parentShape, connectShape, diagramNode.GetChildrenText(item));
                }
                else
                {
                    childShape = CreateDiagramItemForNode(item.Node);
                    _nodeDictionary[item.Node.Id] = childShape;
                    _helper.SetConnector(parentShape, childShape, diagramNode.GetChildrenText(item));
                    if (item.Children != null && item.Children.Count > 0)
                    {
                        DrawMindMapDiagramTree(item, childShape);
                    }
                }
            }
        }

        private DiagramItem CreateDiagramItemForNode(DiagramVO node)
        {
            // Overwrites node.Text with the normalized text, so the VO itself ends up without
            // blank lines.
            node.Text = CalculateTextDimensions(node.Text, out int extraWidth, out int extraHeight);

            Image image = null;
            // Photo may be a file name looked up under the relative images folder, or raw bytes.
            // Any other value, a missing file or an empty array leaves the card without an image.
            if (node.Photo is string photoName && !string.IsNullOrEmpty(photoName) && File.Exists($"images/{photoName}"))
            {
                image = Image.FromFile($"images/{photoName}");
            }
            else if (node.Photo is byte[] photoBytes && photoBytes.Length > 0)
            {
                image = photoBytes.ConvertToImage();
            }

            DiagramItem diagramItem;
            if (node.Type == DiagramVO.DiagramTypes.Item)
            {
                // The lambda captures this node, so a double-click on the card hands back exactly
                // this VO.
                diagramItem = _helper.CreateDiagramImageWithText(node.Text, image, () => OnDoubleClick(node), extraWidth, extraHeight);
            }
            else
            {
                throw new Exception($"Unsupported diagram type '{node.Type}' encountered.");
            }
            return diagramItem;
        }
        private void OnDoubleClick(DiagramVO node)
        {

            _OnDoubleClick.Invoke(node);
        }
        /// <summary>
        /// Joins the non-empty lines with Environment.NewLine and reports extra size: 19 px of
        /// height per line beyond the first and 10 px of width per character past 14 in the longest
        /// line, capped at 300 and 200. For example, "Hello" plus a CRLF plus "World wide web!!"
        /// gives two lines, extraHeight 19, and a longest line of 16 characters, so extraWidth is
        /// 20. Width reaches its cap at 44 characters and height at 12 lines, where 209 is capped
        /// to 200.
        /// </summary>
        private string CalculateTextDimensions(string text, out int extraWidth, out int extraHeight)
        {
            extraWidth = 0;
            extraHeight = 0;

            if (string.IsNullOrEmpty(text)) return string.Empty;

            // Splitting on both \r and \n turns a CRLF into an empty entry, which
            // RemoveEmptyEntries drops along with real blank lines.
            var lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // Reached when the text held only line breaks.
            if (lines.Length == 0) return string.Empty;
            var result = string.Join(Environment.NewLine, lines);

            if (lines.Length > 1)
                extraHeight = (lines.Length - 1) * 19;

            int max = lines.Max(line => line.Length);
            if (max > 14)
                extraWidth = (int)((max - 14) * 10.0);

            extraWidth = Math.Min(extraWidth, 300);
            extraHeight = Math.Min(extraHeight, 200);

            return result;
        }
    }
}
