/*
 * Copies a contact email between an entity and a page component, with the direction chosen by the
 * component. Toward the page it marks one of two choices; back from the page it reads the email
 * from whichever choice is marked.
 */
using System;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Site._51Job
{
    public class EmailBinder : IComponentBinder
    {
        public void Bind(Component component, object entity) {
            // Only Backward reads from the page; every other direction writes to it.
            switch (component.Direction) {
                case Direction.Backward:
                    BindEntity(component, entity);
                    break;
                default:
                    BindPage(component, entity);
                    break;
            }
        }

        /// <summary>
        /// Bind the elements to page
        /// </summary>
        private void BindPage(Component component, object entity)
        {
            var p_email = (Element)component.Elements[0];
            var s_checkbox1 = (Element)component.Elements[1];
            var s_checkbox2 = (Element)component.Elements[2];
            var accessor = component.Accessor;
            var entityEmail = (string)accessor.GetValue(entity);
            // An empty entity email also selects the first choice, so the second is set only when
            // the entity holds a different address, compared ignoring case.
            if (string.IsNullOrEmpty(entityEmail) || string.Equals(p_email.Value, entityEmail, StringComparison.InvariantCultureIgnoreCase))
            {
                s_checkbox1.Value = "我本人";
            }
            else
            {
                s_checkbox2.Value = "我委托的职介招聘";
            }
        }


        /// <summary>
        /// Bind the elements to entity
        /// </summary>
        private void BindEntity(Component component, object entity)
        {
            var p_email = (Element)component.Elements[0];
            var c_rdoLinkMan = (Element)component.Elements[1];
            var c_rdoHhr = (Element)component.Elements[2];
            var c_hhr = (Element)component.Elements[3];
            var result = "";
            // If neither choice holds its label, the entity gets an empty email.
            if (c_rdoLinkMan.Value.ToLower().Equals("我本人"))
            {
                result = p_email.Value;
            }
            else if (c_rdoHhr.Value.ToLower().Equals("我委托的职介招聘"))
            {
                try {
                    result = c_hhr.Value.Split(new[] {';'})[0];
                } catch {}
            }
            var position = entity as Position;
            position.Email = result;
        }
    }
}
