/*
 * Describes one filter condition from a Syncfusion data adapter request. Newtonsoft.Json reads
 * Operator and Condition by their names as strings. ToString turns the condition into a SQL
 * comparison fragment: the bracketed column, the operator from SqlOperator and a named parameter
 * placeholder. The value itself never enters the text, so the caller must bind Value under the
 * same parameter name. Predicates and Condition are carried along but not read here.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace valdaRia.Domain.Core.ViewModels
{ 
    public class SyncfusionDataAdapterPredicate
    {
        public string Field { get; set; }
        public bool IgnoreAccent { get; set; }
        public bool IgnoreCase { get; set; }
        public bool IsComplex { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public FilterOperator Operator { get; set; }
        public string Value { get; set; }
        public List<SyncfusionDataAdapterPredicate> Predicates { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public FilterCondition Condition { get; set; }

        public string ToString(string prop, string fieldName)
        {
            var result = new StringBuilder();
            // SqlOperator is read here, before the switch, so an operator outside the ten handled
            // ones throws NotImplementedException at this point.
            result.Append($"[{prop?.Replace("]", "]]")}] {SqlOperator} ");
            switch (Operator)
            {
                case FilterOperator.Contains:
                    result.Append($"'%'+@{fieldName}+'%'");
                    break;
                case FilterOperator.EndsWith:
                    result.Append($"'%'+@{fieldName}");
                    break;
                case FilterOperator.StartsWith:
                    result.Append($"@{fieldName}+'%'");
                    break;
                case FilterOperator.Equal:
                case FilterOperator.NotEqual:
                case FilterOperator.GreaterThan:
                case FilterOperator.GreaterThanOrEqual:
                case FilterOperator.LessThan:
                case FilterOperator.LessThanOrEqual:
                    result.Append($"@{fieldName}");
                    break;
                default:
                    throw new NotImplementedException();
            }    
            return result.ToString();
        }
        /// <summary>
        /// The three text matches all map to LIKE and differ only in the wildcards that ToString
        /// adds around the parameter.
        /// </summary>
        protected string SqlOperator
        {
            get
            {
                switch (Operator)
                {
                    case FilterOperator.Contains:
                        return "LIKE";
                    case FilterOperator.EndsWith:
                        return "LIKE";
                    case FilterOperator.StartsWith:
                        return "LIKE";
                    case FilterOperator.Equal:
                        return "=";
                    case FilterOperator.GreaterThan:
                        return ">";
                    case FilterOperator.GreaterThanOrEqual:
                        return ">=";
                    case FilterOperator.LessThan:
                        return "<";
                    case FilterOperator.LessThanOrEqual:
                        return "<=";
                    case FilterOperator.NotEqual:
                        return "<>";
                    default:
                        throw new NotImplementedException();
                }
            }
        }
    }
}
