/*
 * Converts a 2D vector to its direction in degrees in [0, 360) and gives the signed difference of
 * two directions, wrapped into (-180, 180].
 */
using System;
using Syretec.General.Exceptions;

namespace Syretec.General.Geo
{
	public static class Angle2DCalc
	{
		public static double GetAngle(double x, double y)
		{
			if (x == 0 && y == 0)
			{
				return 0;
			}
			if (x == 0)
			{
				return (y > 0) ? 90 : 270;
			}

			// Atan only spans -90 to 90, so the quadrant is fixed below; e.g. (-1, 1) gives -45 +
			// 180 = 135.
			var angle = Math.Atan(y / x) / Math.PI * 180;
			if (x > 0 && y < 0)
			{
				angle = 360 + angle;
			}
			else if (x < 0)
			{
				angle = 180 + angle;
			}
			return angle;
		}

		public static double GetAngleDifference(double x_ref, double y_ref, double x, double y)
		{
			var angle_ref = GetAngle(x_ref, y_ref);
			var angle = GetAngle(x, y);
			var angleDifference = angle_ref - angle;
			if (angleDifference <= -180)
			{
				angleDifference += 360;
			}
			if (angleDifference > 180)
			{
				angleDifference -= 360;
			}
			return angleDifference;
		}
	}
}
