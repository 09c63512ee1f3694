/*
 * Exposes one static, settable callback taking a DiagramVO, shared across the whole process.
 */
using Data.VO.Commons.Diagram;
using System;

namespace AppServer.Diagram
{
    public class ActionDiagramHelper
    {
        public static Action<DiagramVO> OnDoubleClick { get; set; }
    }
}
