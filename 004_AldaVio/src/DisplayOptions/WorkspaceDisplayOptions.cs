/*
 * Holds display preferences tied to one workspace: the workspace given at construction, a
 * DisplayPropertyInfo, and three flags for categories, sort order and descriptions. Every member
 * except the constructor is private, so only this class reads or changes them, and the flags stay
 * false until they are set.
 */
using AldaVio;

namespace DisplayOptions
{
    internal class WorkspaceDisplayOptions
    {
        /// <summary>
        /// Stored exactly as passed; the constructor does not check it for null.
        /// </summary>
        private Workspace workspace;
        private DisplayPropertyInfo propertyInfo;
        private bool displayCategories;
        private bool sortDisplayOrder;
        private bool displayDescriptions;

        public WorkspaceDisplayOptions(Workspace workspace)
        {
            this.workspace = workspace;
        }

        private DisplayPropertyInfo PropertyInfo
        {
            get
            {
                return propertyInfo;
            }
            set
            {
                propertyInfo = value;
            }
        }

        private bool DisplayCategories
        {
            get
            {
                return displayCategories;
            }
            set
            {
                displayCategories = value;
            }
        }

        private bool SortDisplayOrder
        {
            get
            {
                return sortDisplayOrder;
            }
            set
            {
                sortDisplayOrder = value;
            }
        }

        private bool DisplayDescriptions
        {
            get
            {
                return displayDescriptions;
            }
            set
            {
                displayDescriptions = value;
            }
        }
    }
}
