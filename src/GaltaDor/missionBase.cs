/*
 * Mission item root: a type tag set by subclasses, plus a count.
 */
namespace GarsaNex.GaltaDor
{
    public class missionBase
    {
        protected MISSIONTYPE type;
        public ushort count;
        public MISSIONTYPE getType()
        {
            return type;
        }

    }
}
