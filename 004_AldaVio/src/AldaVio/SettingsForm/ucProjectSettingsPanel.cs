// The program's own missing control: the general "Project Settings" page of the new project wizard
// (frmNewProject). A property grid shows the project settings that no other page covers (the
// locations page and the drawing appearance page ucProjectSettings2 show theirs); the values the
// user changes are handed back to the settings the wizard writes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AldaVio.SettingsForm
{
    public class ucProjectSettingsPanel : UserControl
    {
        // Settings shown by other pages or not meant to be edited here.
        private static readonly string[] OtherPagesPrefixes = { "al", "Sys", "cab", "acp" };
        private static readonly string[] OtherPagesNames = { "Settings", "LocationDelimeter", "ElevationSlotDelimeter", "UseV7Locations" };

        private PropertyGrid propertyGrid;
        private readonly HashSet<string> changedProperties = new HashSet<string>();

        public ucProjectSettingsPanel()
        {
            this.propertyGrid = new PropertyGrid();
            this.SuspendLayout();
            this.propertyGrid.Dock = DockStyle.Fill;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertySort = PropertySort.Alphabetical;
            this.propertyGrid.PropertyValueChanged += delegate(object s, PropertyValueChangedEventArgs e)
            {
                if (e.ChangedItem != null && e.ChangedItem.PropertyDescriptor != null)
                    changedProperties.Add(e.ChangedItem.PropertyDescriptor.Name);
            };
            this.Controls.Add(this.propertyGrid);
            this.Name = "ucProjectSettingsPanel";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The settings the page shows and edits.
        /// </summary>
        public ProjectSettings CurrentSettings { get; private set; }

        public void ApplySettingsToGui(ProjectSettings settings)
        {
            CurrentSettings = settings;
            changedProperties.Clear();
            propertyGrid.SelectedObject = settings == null ? null : new SettingsView(settings, this);
        }

        /// <summary>
        /// Copies the values the user changed on this page into s and returns s.
        /// </summary>
        public ProjectSettings RetrieveSettingFromGui(ProjectSettings s)
        {
            if (CurrentSettings == null || s == null)
                return s;
            foreach (string name in changedProperties)
            {
                System.Reflection.PropertyInfo pi = typeof(ProjectSettings).GetProperty(name);
                pi.SetValue(s, pi.GetValue(CurrentSettings, null), null);
            }
            return s;
        }

        /// <summary>
        /// Whether the page shows the setting of that name.
        /// </summary>
        protected virtual bool ShowsProperty(string name)
        {
            if (Array.IndexOf(OtherPagesNames, name) >= 0)
                return false;
            foreach (string prefix in OtherPagesPrefixes)
            {
                if (name.StartsWith(prefix, StringComparison.Ordinal))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Presents only the settings this page shows to the property grid.
        /// </summary>
        private class SettingsView : CustomTypeDescriptor
        {
            private readonly object settings;
            private readonly ucProjectSettingsPanel page;

            public SettingsView(object settings, ucProjectSettingsPanel page)
                : base(TypeDescriptor.GetProvider(settings).GetTypeDescriptor(settings))
            {
                this.settings = settings;
                this.page = page;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties(null);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                List<PropertyDescriptor> shown = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(settings, attributes))
                {
                    if (!pd.IsReadOnly && page.ShowsProperty(pd.Name))
                        shown.Add(pd);
                }
                return new PropertyDescriptorCollection(shown.ToArray());
            }

            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                return settings;
            }
        }
    }
}
