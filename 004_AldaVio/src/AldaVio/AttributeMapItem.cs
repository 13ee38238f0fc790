// The program's own missing class: one attribute of a block as the attribute mapper lists it, with
// the tag of the program's own attribute it is mapped to (MapsToTag; empty when not mapped). When
// a block is made the program's own, the mapped attribute takes this one's value.
using VectorDraw.Professional.vdFigures;

namespace AldaVio
{
    public class AttributeMapItem
    {
        private readonly vdAttrib attribute;

        public AttributeMapItem(vdAttrib att)
        {
            this.attribute = att;
            this.MapsToTag = string.Empty;
        }

        /// <summary>
        /// The attribute's tag.
        /// </summary>
        public string TagString
        {
            get { return attribute.TagString; }
        }

        /// <summary>
        /// The attribute's value.
        /// </summary>
        public string ValueString
        {
            get { return attribute.ValueString; }
        }

        /// <summary>
        /// The tag of the attribute this one maps to.
        /// </summary>
        public string MapsToTag { get; set; }

        public vdAttrib GetAttribute()
        {
            return attribute;
        }
    }
}
