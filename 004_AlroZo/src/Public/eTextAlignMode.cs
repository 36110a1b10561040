/*
 * Declares three text alignment choices with explicit values 0, 1 and 2.
 */
namespace Bean.Class.Public
{
    public enum eTextAlignMode
    {
        Left = 0,
        Middle = 1,
        Right = 2
    }
}
