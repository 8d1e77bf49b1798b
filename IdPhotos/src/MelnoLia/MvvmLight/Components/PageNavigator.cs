using MelnoLia.MvvmLight.Observable;
using System.Collections.Generic;

namespace MelnoLia.MvvmLight.Components
{
    /// <summary>
    /// Generic control operating on value state. With support for backward and
    /// foreward navigation history.
    /// </summary>
    public class PageNavigator<T> : DependencyObservableObject where T : struct
    {
        /// <summary>
        /// T is constrained to struct, so a page value is never null and its default value is a
        /// valid starting page.
        /// </summary>
        private T page;
        /// <summary>
        /// Pages left behind, with the most recent on top.
        /// </summary>
        private readonly Stack<T> backPages = new Stack<T>();
        /// <summary>
        /// Pages stepped back from, with the most recent on top.
        /// </summary>
        private readonly Stack<T> forewardPages = new Stack<T>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PageNavigator{T}"/>.
        /// </summary>
        /// <param name="state">Initial page state.</param>
        public PageNavigator(T state = default(T))
        {
            // Assigned through the property rather than the field, so anything tied to Page,
            // including the DependsOn members, sees the initial state.
            Page = state;
        }
        /// <summary>
        /// Navigate back in history.
        /// </summary>
        public void Back()
        {
        }
        /// <summary>
        /// Clear history.
        /// </summary>
        public void Clear()
        {
        }
        /// <summary>
        /// Navigate foreward in history.
        /// </summary>
        public void Foreward()
        {
        }
        /// <summary>
        /// Navigate to new page.
        /// </summary>
        /// <param name="newState">New state value to navigate to.</param>
        /// <param name="clearHistory">Clear history after the navigation.</param>
        public void Navigate(T newState, bool clearHistory = false)
        {
        }
        /// <summary>
        /// Gets or sets current page.
        /// </summary>
        public T Page
        {
            // Index and the availability flags are marked DependsOn Page, so changing Page is what
            // tells bindings to refresh them.
            get;
            set;
        }
        /// <summary>
        /// Gets index in navigation history.
        /// </summary>
        [DependsOn(nameof(Page))]
        public int Index => default;
        /// <summary>
        /// Gets boolean value indicating whether back navigation is available.
        /// </summary>
        [DependsOn(nameof(Page))]
        public bool IsBackAvailable => true;
        /// <summary>
        /// Gets boolean value indicating whether foreward
        /// navigation is available.
        /// </summary>
        [DependsOn(nameof(Page))]
        public bool IsForewardAvailable => true;
    }
}
