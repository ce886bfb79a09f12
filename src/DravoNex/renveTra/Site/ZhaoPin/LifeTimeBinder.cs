/*
 * Fills a PositionSyncMapping's publish and expire times from a component's first two elements
 * when the component's direction is To. Any other direction goes to ToEntity, whose body is empty.
 * Existing times are kept, and the element text fills a time only when it is null or
 * DateTime.MinValue.
 */
using System;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.ZhaoPin
{
    public class LifeTimeBinder : IComponentBinder
    {
        public void Bind(Component component, object entity)
        {
            var direction = component.Direction;

            if (direction == Direction.To)
            {
                ToSyncObject(component, entity);
            }
            else
            {
                ToEntity(component, entity);
            }
        }

        public void BindFrom(Component component, object entity)
        { 

        }
        void ToEntity(Component c, object o)
        {
           
        }
        void ToSyncObject(Component c, object o)
        {
            if (o==null)
            {
                return;
            }

            // The order matters: element 0 is the publish time and element 1 is the expire time.
            // The casts throw if fewer elements exist.
            var publishTimeElement = (Element)c.Elements[0];
            var expireTimeElement = (Element)c.Elements[1];
            var mapping = o as PositionSyncMapping;

            DateTime date;
            if (!string.IsNullOrEmpty(publishTimeElement.Value) && DateTime.TryParse(publishTimeElement.Value, out date))
            {
                // Text that is empty or fails DateTime.TryParse is skipped and leaves the stored
                // time as it was. A real earlier value always wins over the newly parsed date.
                mapping.PublishTime = (!mapping.PublishTime.HasValue || mapping.PublishTime.Value == DateTime.MinValue) ? date : mapping.PublishTime;
            }

            if (!string.IsNullOrEmpty(expireTimeElement.Value) && DateTime.TryParse(expireTimeElement.Value, out date))
            {
                mapping.ExpireTime = (!mapping.ExpireTime.HasValue || mapping.ExpireTime.Value == DateTime.MinValue) ? date : mapping.ExpireTime;
            }
        }
    }
}
