using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IdPhotos.HelperClasses
{
    public partial class UICustomiseManager
    {
        /// <summary>
        /// The components a stored layout names: the layout lists component type names (separated
        /// by ';'), found in the form's assembly and created; an empty layout gives none.
        /// </summary>
        public static List<Component> UIConstructLayoutManager(string layout, Type formType)
        {
            List<Component> result = new List<Component>();
            if (string.IsNullOrEmpty(layout))
                return result;

            foreach (string typeName in layout.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Type type = formType.Assembly.GetType(typeName.Trim());
                if (type != null && typeof(Component).IsAssignableFrom(type))
                    result.Add((Component)Activator.CreateInstance(type));
            }
            return result;
        }

        /// <summary>
        /// Takes a button this manager does not hold yet; other components are refused.
        /// </summary>
        public bool Add(Component component)
        {
            MelnoLia.ExDevExpressControls.ExSimpleButton button = component as MelnoLia.ExDevExpressControls.ExSimpleButton;
            if (button == null || components.Exists(k => k.Name == button.Name))
                return false;

            Add(button, null, false, true, true, true, false);
            return true;
        }
    }
}
