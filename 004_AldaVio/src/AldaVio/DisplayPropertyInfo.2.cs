using System;
// PropertyInformations
namespace AldaVio
{
    /// <summary>
    /// All fields are private, and no member of this class exposes them.
    /// </summary>
    class DisplayPropertyInfo
    {
        private String value;
        private String defaultValue;
        private String label;
        private String category;
        private String description;
        private String[] innerValues;            // If attribute type is enum , inner map label with value.
        private DisplayAttributeType displayAttributeDataType;


        // String tostring of attrbute value;
        // String Label of Attribute

    }
}
