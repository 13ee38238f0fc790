// The program's own missing class (AttributeLocating.AttributePointLocator): where an insert's first
// attribute sits in the drawing, so that a block dropped on a cable end can be moved until that
// attribute (its connection point) lies on the end.
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;

namespace AttributeLocating
{
    public static class AttributePointLocator
    {
        /// <summary>
        /// The insertion point of the insert's first attribute, or null when it has none.
        /// </summary>
        public static gPoint GetFirstAttributePoint(vdInsert insert)
        {
            if (insert == null || insert.Attributes.Count == 0)
                return null;
            return new gPoint(insert.Attributes[0].InsertionPoint);
        }
    }
}
