/*
 * Checks three shared helpers. Converts.GetValue gives a fixed default for empty or null text,
 * takes a char from the first letter and throws FormatException on text that does not parse.
 * IsValidDate accepts a real date but rejects null, non-date text and a date in the year the test
 * name sets as the limit. Data.Utiles.ArmarDataTable builds one typed column per property of the
 * listed objects.
 */
using System;
using System.Collections.Generic;
using Entidades;
using Xunit;

namespace PelreroTests
{
    public class LibreriasTests
    {
        [Fact]
        public void GetValue_DaUnValorFijoParaTextoVacio()
        {
            Assert.Equal(0m, Converts.GetValue<decimal>(""));
            Assert.Equal(new DateTime(1900, 1, 1), Converts.GetValue<DateTime>((string)null));
            Assert.Equal("", Converts.GetValue<string>(""));
            Assert.Equal(0, Converts.GetValue<int>(""));
            // A char target takes the first character of the text, so "Macho" gives 'M'.
            Assert.Equal('M', Converts.GetValue<char>("Macho"));
            Assert.Equal(42, Converts.GetValue<int>((object)42));
            Assert.Throws<FormatException>(() => Converts.GetValue<int>("x"));
        }

        [Fact]
        public void IsValidDate_RechazaLoQueNoEsFechaYLosAniosHasta1900()
        {
            Assert.True(Converts.IsValidDate("2024-01-31"));
            Assert.False(Converts.IsValidDate("1900-01-01"));
            Assert.False(Converts.IsValidDate("no es fecha"));
            Assert.False(Converts.IsValidDate(null));
        }

        [Fact]
        public void ArmarDataTable_UnaColumnaPorPropiedadYNullComoDBNull()
        {
            var caballos = new List<NewCaballo> { new NewCaballo { codigo = "C1", id_sexo = 2, UltimaModificacion = 7 } };
            var tabla = Data.Utiles.ArmarDataTable(caballos);
            // Columns follow the property order of NewCaballo, and int and long properties keep
            // their types as column types.
            Assert.Equal(new[] { "codigo", "nombre", "criadero", "propietario", "id_sexo", "corral", "EnteRegistrador", "OrigenDato", "UltimaModificacion" },
                System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<System.Data.DataColumn>(tabla.Columns), c => c.ColumnName));
            Assert.Equal(typeof(int), tabla.Columns["id_sexo"].DataType);
            Assert.Equal(typeof(long), tabla.Columns["UltimaModificacion"].DataType);
            Assert.Equal("C1", tabla.Rows[0]["codigo"]);
            // A property left null becomes DBNull.Value in the row, not a null reference.
            Assert.Equal(DBNull.Value, tabla.Rows[0]["nombre"]);
        }
    }
}
