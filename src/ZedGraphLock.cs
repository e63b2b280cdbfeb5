using System.Drawing;
using System.Linq;
using ZedGraph;

namespace GarsaNex
{
    /// <summary>
    /// Curve changes made from a worker thread while the chart paints on the UI thread: the pane
    /// gets a changed copy of its curve list, so a paint never sees a list being changed.
    /// </summary>
    public static class ZedGraphLock
    {
        /// <summary>
        /// The curve keeps its own copy of the points, so the caller may refill its list.
        /// </summary>
        public static LineItem AddCurveLock(this ZedGraphControl zgc, string label, IPointList points, Color color)
        {
            CurveList curves = new CurveList();
            curves.AddRange(zgc.GraphPane.CurveList);
            LineItem curve = new LineItem(label, new PointPairList(points), color, SymbolType.None);
            curves.Add(curve);
            zgc.GraphPane.CurveList = curves;
            return curve;
        }

        public static void RemoveCurveLock(this ZedGraphControl zgc, string label)
        {
            // Runs for every label each tick, so the list is copied only when the curve is there.
            if (zgc.GraphPane.CurveList.Exists(curve => curve.Label.Text == label))
            {
                CurveList curves = new CurveList();
                curves.AddRange(zgc.GraphPane.CurveList.Where(curve => curve.Label.Text != label));
                zgc.GraphPane.CurveList = curves;
            }
        }
    }
}
