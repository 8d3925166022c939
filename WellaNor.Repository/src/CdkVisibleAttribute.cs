using System;

namespace WellaNor.Repository
{
    /// <summary>
    /// Marks whether an activity is offered in the designer toolbox of the development kit.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class CdkVisibleAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CdkVisibleAttribute"/> class.
        /// </summary>
        /// <param name="visible">True when the activity is offered.</param>
        public CdkVisibleAttribute(bool visible)
        {
            this.Visible = visible;
        }

        /// <summary>
        /// Gets a value indicating whether the activity is offered.
        /// </summary>
        public bool Visible { get; private set; }
    }
}
