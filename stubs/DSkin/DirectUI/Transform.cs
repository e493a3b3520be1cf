// Stand-in for the DSkin skin library's DirectUI brush transforms (kept as plain values).
namespace DSkin.DirectUI.Transform
{
    public class Transform
    {
    }

    public class RotateTransform : Transform
    {
        public float Angle { get; set; }
    }

    public class ScaleTransform : Transform
    {
        public float ScaleX { get; set; }
        public float ScaleY { get; set; }
    }
}
