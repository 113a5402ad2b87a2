namespace A
{
    internal static class c60de3999c3b4347e87bfea858a25d911
    {
        // The program's own strings are hidden and not part of this source.
        internal static string c25850c7d66ee9021ddb34a75e320f563(int index)
        {
            return null;
        }
    }
}
