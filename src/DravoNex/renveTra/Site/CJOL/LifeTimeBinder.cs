/*
 * Fills the publish and expiry times of a PositionSyncMapping from a four-element component
 * holding year, month and day fields plus a list box of day counts.
 */
namespace DravoNex.renveTra.Site.CJOL
{
    using DravoNex.renveTra.BindingModel;
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.Site.Core;
    using DravoNex.renveTra.Utilities;
    using System;
    using System.Runtime.CompilerServices;

    public class LifeTimeBinder : IComponentBinder
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Bind(Component component, object entity)
        {
            if (component.Direction == Direction.OneWay)
            {
                this.BindFromRadeToEntity(component, entity);
            }
            else
            {
                this.BindFromEntityToRade(component, entity);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LifeTimeBinder()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindFromEntityToRade(Component component, object entity)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindFromRadeToEntity(Component component, object entity)
        {
            if (entity != null)
            {
                // Elements are read by position, so the component must list year, month, day and
                // the days list in that order; int.Parse throws on any non-numeric value.
                Element yearElement = (Element) component.Elements[0];
                Element monthElement = (Element) component.Elements[1];
                Element dayElement = (Element) component.Elements[2];
                Element daysElement = (Element) component.Elements[3];
                int year = int.Parse(yearElement.Value);
                int Month = int.Parse(monthElement.Value);
                int day = int.Parse(dayElement.Value);
                ListBox box = new ListBox(daysElement.HtmlElement);
                int days = int.Parse(box.SelectedValue);
                PositionSyncMapping mapping = entity as PositionSyncMapping;
                // An existing PublishTime that is neither null nor MinValue is kept, so the page
                // date is used only when none is set.
                mapping.PublishTime = mapping.PublishTime.HasValue && (mapping.PublishTime.Value != DateTime.MinValue) ? mapping.PublishTime : new DateTime(year, Month, day);
                // Expiry is PublishTime plus the selected count, e.g. 30 selected days put it 30
                // days after the kept or new publish date.
                mapping.ExpireTime = new DateTime?(mapping.PublishTime.Value.AddDays((double) days));
            }
        }
    }
}
