using System.Windows.Forms.Design;

namespace MelnoLia.CustomLookControls 
{
    /// <summary>
    /// Custom button designer
    /// </summary>
    public class CustomLookButtonDesigner : ControlDesigner
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomLookButtonDesigner() : base()
        {
        }
        #endregion
        #region Design adjustments

        /// <summary>
        /// Filter the designer properties.
        /// </summary>
        /// <param name="Properties">The properties Dictionary</param>
        protected override void PostFilterProperties(System.Collections.IDictionary Properties)
        {
            // The base call is kept so the designer still applies its standard filtering. No
            // properties are removed here.
            base.PostFilterProperties(Properties);
        }
        /// <summary>
        /// Filter the designer events.
        /// </summary>
        /// <param name="events">The events Dictionary</param>
        protected override void PostFilterEvents(System.Collections.IDictionary events)
        {
            // No events are removed here, so every event stays listed in the designer.
            base.PostFilterEvents(events);
        }
        #endregion
    }
}
