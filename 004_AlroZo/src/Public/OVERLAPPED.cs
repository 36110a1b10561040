/*
 * Declares a value type holding five private integer fields in declaration order.
 */
namespace Bean.Class.Public
{
    public struct OVERLAPPED
    {
        private int Internal;
        private int InternalHigh;
        private int Offset;
        private int OffsetHigh;
        private int hEvent;
    }
}
