/*
 * Collects the Guid "Id" values of a tree list's focused node and all nodes beneath it, in
 * depth-first order. The public method starts a recursive walk at the focused node, and every
 * value goes through a check that skips values already in the list.
 */
using DevExpress.Utils.DragDrop;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace AppServer.DevTreeList
{
    public static class TreeListExtension
    {
        /// <summary>
        /// Returns the focused node and subfolder IDs
        /// </summary>
        public static IList<Guid> GetAllSubIds(this TreeList treeList)
        {
            IList<Guid> ids = new List<Guid>();

            // With no focused node, the result is an empty list rather than null.
            if (treeList.FocusedNode != null)
            {
                getIds(treeList.FocusedNode, ref ids);
            }
            return ids;
        }
        static private void getIds(TreeListNode focusedNode, ref IList<Guid> ids)
        {
            Guid currentId = Guid.Empty;
            currentId = (Guid)focusedNode.GetValue("Id");

            addId(ref ids, currentId);

            foreach (TreeListNode node in focusedNode.Nodes)
            {
                currentId = (Guid)node.GetValue("Id");
                addId(ref ids, currentId);

                // Recursing into this child adds its Id again, which addId skips; e.g. A > B > C
                // gives [A, B, C].
                if (node.HasChildren)
                {
                    getIds(node, ref ids);
                }
            }
        }
        static private void addId(ref IList<Guid> ids, Guid currentId)
        {
            if (!ids.Contains(currentId))
            {
                ids.Add(currentId);
            }
        }
    }
}
