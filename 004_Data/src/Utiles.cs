/*
 * Builds a DataTable from a list, with one column for each property TypeDescriptor reports for T
 * and one row per item, so the DAC classes can pass it as a structured stored-procedure parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace Data
{
    public class Utiles
    {
        public static DataTable ArmarDataTable<T>(IList<T> data)
        {
            var props = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < props.Count; i++)
            {
                var prop = props[i];
                // DataTable columns cannot have a Nullable type, so an int? property becomes an
                // int column.
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (var prop in props.Cast<PropertyDescriptor>())
                {
                    // A null property value is stored as DBNull.Value.
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
