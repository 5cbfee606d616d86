/*
 * Supplies the MindFusion outline shapes used by the logic nodes. Each property builds its shape
 * on first access through the matching Get method and then returns that same cached instance.
 * Calling a Get method directly always creates a new Shape. All coordinates lie in a 0 to 100
 * frame.
 */
using MindFusion.Diagramming;

namespace PanelConfigurator.Logic
{
    public  static class ShapeLib     {       
         private static Shape _AndShape;
        private static Shape _SquareShape;
        private static Shape _OrShape;
        private static Shape _CylinderShape;
        private static Shape _RightTri;
        private static Shape _Proc;

        /// <summary>
        /// Lazy cache: a null field means the shape has not been built yet.
        /// </summary>
        public static Shape AndShape
        {
            get
            {
                if (_AndShape != null)
                    return _AndShape;

                _AndShape = GetAnd();
                return _AndShape;
            }
        }

        public static Shape SquareShape
        {
            get
            {
                if (_SquareShape != null)
                    return _SquareShape;

                _SquareShape = GetSquare();
                return _SquareShape;
            }
        }

        public static Shape OrShape
        {
            get
            {
                if (_OrShape != null)
                    return _OrShape;

                _OrShape = GetOr();
                return _OrShape;
            }
        }
        public static Shape CylinderShape
        {
            get
            {
                if (_CylinderShape != null)
                    return _CylinderShape;

                _CylinderShape = GetCylinder();
                return _CylinderShape;
            }
        }

        public static Shape RightTri
        {
            get
            {
                if (_RightTri != null)
                    return _RightTri;

                _RightTri = GetRightTri();
                return _RightTri;
            }
        }
        /// <summary>
        /// A triangle whose vertical side runs down the left edge from (0,0) to (0,100), with its
        /// tip at the right middle (100,50).
        /// </summary>
        public static Shape GetRightTri()
        {
            return
                new Shape(new ElementTemplate[] { new LineTemplate(0, 0, 0, 100),new LineTemplate(0, 100, 100, 50), new LineTemplate(100, 50, 100, 50),new LineTemplate(100,50, 0,0) },
                    System.Drawing.Drawing2D.FillMode.Winding, "test"
               );
        }

        /// <summary>
        /// Same caching pattern as the other properties, backed by GetProcess.
        /// </summary>
        public static Shape Proc
        {
            get
            {
                if (_Proc != null)
                    return _Proc;

                _Proc= GetProcess();
         
                return _Proc;
            }
        }



        /// <summary>
        /// A chevron: flat top and bottom out to x 75, a point at (100,50) on the right and a
        /// matching notch at (25,50) on the left.
        /// </summary>
        public static Shape GetProcess()
        {
            return
                new Shape(
                    new ElementTemplate[]
                    {
                        new LineTemplate(0, 0, 75, 0),
                        new LineTemplate(75, 0, 100, 50),
                        new LineTemplate(100, 50, 75, 100),
                        new LineTemplate(75, 100, 0, 100),
                        new LineTemplate(0, 100, 25, 50),
                        new LineTemplate(25, 50, 0, 0)
                    },
                    System.Drawing.Drawing2D.FillMode.Winding, "test"
                );
        }



        /// <summary>
        /// Takes three template arrays. The first is the closed outline: straight sides from y 20
        /// to 80, capped by Bezier halves of the top and bottom ellipses. The second draws only the
        /// front arc of the top ellipse, dipping to y 40. The third repeats the body but closes its
        /// top along that same arc.
        /// </summary>
        public static Shape GetCylinder()
        {
            return
                new Shape(
                    new ElementTemplate[]
                    {
                        new LineTemplate(100, 20, 100 ,80),
                        new BezierTemplate(100, 80, 100, 95, 70, 100, 50, 100),
                        new BezierTemplate(50, 100, 30, 100, 0, 95, 0, 80),
                        new LineTemplate(0, 80, 0, 20),
                        new BezierTemplate(0, 20, 0, 5, 30, 0, 50, 0),
                        new BezierTemplate(50, 0, 70, 0, 100, 5, 100, 20)
                    },
                    new ElementTemplate[]{new BezierTemplate(100, 20, 100, 35, 70, 40, 50, 40),
                        new BezierTemplate(50, 40, 30, 40, 0, 35, 0, 20)},
                    new ElementTemplate[]
                    {
                        new LineTemplate(100, 20, 100 ,80),
                        new BezierTemplate(100, 80, 100, 95, 70, 100, 50, 100),
                        new BezierTemplate(50, 100, 30, 100, 0, 95, 0, 80),
                        new LineTemplate(0, 80, 0, 20),
                        new BezierTemplate(0, 20, 16, 35, 30, 40, 50, 40),
                        new BezierTemplate(50, 40, 70, 40, 100, 35, 100, 20)},
                    System.Drawing.Drawing2D.FillMode.Winding, "");
        }
        /// <summary>
        /// An AND gate outline: a flat left edge, straight top and bottom out to x 50, and a
        /// rounded right side made of two Beziers meeting at (100,50).
        /// </summary>
        public static Shape GetAnd()
        {
            return
                new Shape(new ElementTemplate[] { new LineTemplate(0, 0, 50, 0),
                    new BezierTemplate(
                        50, 0,
                        80, 0,
                        100, 30,
                        100, 50),
                    new BezierTemplate(
                        100, 50,
                        100, 70,
                        80, 100,
                        50, 100),
                    new LineTemplate(50, 100, 0, 100),
                    new LineTemplate(0, 100, 0, 0) }, System.Drawing.Drawing2D.FillMode.Winding, "");
        }
        /// <summary>
        /// A single rounded rectangle filling the frame, with corner radius 3.
        /// </summary>
        public static Shape GetSquare()
        {
            return
                new Shape(
                  new ElementTemplate[] { new RoundRectangleTemplate(0, 0, 100, 100, 3) },
                  System.Drawing.Drawing2D.FillMode.Winding, ""
                );
        }

        /// <summary>
        /// An OR gate outline: straight top and bottom out to x 67, a nose at (100,50) formed by
        /// two Beziers, and a back edge that curves inward to (33,50).
        /// </summary>
        public static Shape GetOr()
        {
            return 
             new Shape(new ElementTemplate[] {        new LineTemplate(0, 100, 67, 100),
                    new BezierTemplate(
                        67, 100,
                        85, 100,
                        100, 75,
                        100, 50),
                    new BezierTemplate(
                        100, 50,
                        100, 25,
                        85, 0,
                        67, 0),
                    new LineTemplate(67, 0, 0, 0),
                    new BezierTemplate(
                        0, 0,
                        15, 0,
                        33, 25,
                        33, 50),
                    new BezierTemplate(
                        33, 50,
                        33, 75,
                        15, 100,
                        0, 100) }, System.Drawing.Drawing2D.FillMode.Winding, "test");
        }
    }
}
