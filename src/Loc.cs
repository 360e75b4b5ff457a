namespace WindowsFormsControlLibrary1
{
    /// <summary>A matrix size or cell position: X columns, Y rows.</summary>
    public struct Loc
    {
        public int X;
        public int Y;
    }
}
