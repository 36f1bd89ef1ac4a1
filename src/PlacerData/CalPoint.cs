/*
 * Holds a mutable 2D point in double precision, with component-wise add and subtract operators
 * that return new instances. GetAvg divides a summed point by a count.
 */
namespace PlacerData
{
    public sealed class CalPoint
    {
        public CalPoint()
        {
            X = Y = 0;
        }
        public CalPoint(double x, double y)
        {
            X = x;
            Y = y;
        }
        public CalPoint(CalPoint p)
        {
            // This is a copy constructor: later changes to the copy do not affect p.
            X = p.X; Y = p.Y;
        }
        public double X { get; set; }
        public double Y { get; set; }

        public static CalPoint operator +(CalPoint addee, CalPoint adder)
        {
            return new CalPoint
            {
                X = addee.X + adder.X,
                Y = addee.Y + adder.Y
            };
        }

        public static CalPoint operator -(CalPoint addee, CalPoint adder)
        {
            return new CalPoint
            {
                X = addee.X - adder.X,
                Y = addee.Y - adder.Y
            };
        }

        public static CalPoint GetAvg(CalPoint target, int count)
        {
            // For example, a summed point of (6, 9) with a count of 3 gives (2, 3). A count of 0
            // yields infinities or NaN from double division, not an exception.
            return new CalPoint(target.X / count, target.Y / count);
        }
    }
}
