/*
 * Sets a position sync mapping's publish and expire times from a component's two elements, but
 * only when Bind runs in the From direction; other directions and BindFrom leave the entity
 * untouched.
 */
using System;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.ChinaHR
{
    public class LifeTimeBinder : IComponentBinder
    {
        public void Bind(Component component, object entity)
        {
            switch (component.Direction)
            {
                case Direction.From:
                    BindTo(component, entity);
                    break;
                default:
                    BindFromEntity(component, entity);
                    break;
            }
        }

        public void BindFrom(Component component, object entity)
        {
        }

        private void BindFromEntity(Component c, object o)
        {
        }

        private void BindTo(Component c, object o)
        {
            if (o == null) return;

            Element publishTime = (Element)(object)c.Elements[0];
            Element expireTime = (Element)(object)c.Elements[1];
            // Both element values must parse, as an integer day count and as a date, or Parse
            // throws before the entity is changed.
            int lifeTime = int.Parse(publishTime.Value);

            DateTime expireDate = DateTime.Parse(expireTime.Value);
            PositionSyncMapping entity = o as PositionSyncMapping;

            // An unset or MinValue publish time falls back to the second element's date; e.g.
            // unset, date D and 30 days gives publish D and expire D plus 30 days.
            DateTime publishTimeValue = entity.PublishTime.HasValue && entity.PublishTime.Value != DateTime.MinValue
                ? entity.PublishTime.Value
                : expireDate;

            entity.PublishTime = new DateTime?(publishTimeValue);
            entity.ExpireTime = new DateTime?(publishTimeValue.AddDays(lifeTime));
        }
    }
}
