/*
 * Groups an operator type name, an email template type and a count into one mutable record.
 */
using DravoNex.renveTra.Entities;

namespace renveTra.HR.Core.Inserts
{
    class InsertEmailTemplate
    {
        public string OperatorTypeName { get; set; }
        public EmailTemplateType EnumEmailTemplateType { get; set; }
        public int Count { get; set; }
    }
}
