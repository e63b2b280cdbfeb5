/*
 * Plain three-component double vector, zero by default; the copy constructor duplicates another
 * instance's x, y and z.
 */
namespace GarsaNex.AwMath
{
    public class Vector3d
    {
        public double x = 0;
        public double y = 0;
        public double z = 0;
        public Vector3d()
        {

        }
        public Vector3d(Vector3d tmp)
        {
            x = tmp.x;
            y = tmp.y;
            z = tmp.z;
        }
    }
}
