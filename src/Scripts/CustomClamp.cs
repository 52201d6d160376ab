namespace PassWay.Scripts
{
    public static class CustomClamp
    {
        public static int ClampInt(int value, int min, int max)
        {
            if (value < min) return min;
            if (value > max) return max;
            return value;
        }
    }
}
