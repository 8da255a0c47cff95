/*
 * Exercises the Access data layer against a new SQLite file for each test. Catalogue.Create points
 * the connection string at a temp database and runs the schema on it. Fill and SameValues build
 * and compare models by reflection, and RoundTrip drives one BLL class through add, update, get,
 * count and delete. The connection string is static state, reached through PubConstant and
 * DbHelperOleDb, so the assembly attribute turns off parallel runs; this keeps one test from
 * swapping the database under another. ConnectionTests checks the connection-string switch, the
 * DES round trip and IDs made from text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using Lanvaria.Access.DBUtility;
using Xunit;
using BLL = Lanvaria.Access.BLL;
using Model = Lanvaria.Access.Model;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A new SQLite catalogue made from part 002's schema.sql, given to the BLL from outside.</summary>
    public static class Catalogue
    {
        /// <summary>
        /// Each call makes a new Guid-named file in the temp folder, so rows from earlier tests are
        /// not seen; the file path is returned, and nothing here deletes the file.
        /// </summary>
        public static string Create()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
            // Passing true makes the helper use this string instead of the configured one, as
            // ConnectionTests shows; it must come before the schema runs, or the schema would go
            // to the configured database.
            PubConstant.OutSetConnectionString(true, "Data Source=" + file);
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
            // The whole schema text goes through one ExecuteSql call.
            DbHelperOleDb.ExecuteSql(File.ReadAllText(schema));
            return file;
        }

        /// <summary>Sets every property: ints to n, strings to "name n", dates to a day of n.</summary>
        public static T Fill<T>(T model, int n) where T : new()
        {
            // Only int, string and DateTime properties are set; any other type keeps its default.
            // With n = 2, an int becomes 2 and a string property named VC_Category_Name becomes
            // "VC_Category_Name 2". An n outside 1 to 31 makes the DateTime constructor throw.
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (p.PropertyType == typeof(int)) p.SetValue(model, n);
                else if (p.PropertyType == typeof(string)) p.SetValue(model, p.Name + " " + n);
                else if (p.PropertyType == typeof(DateTime)) p.SetValue(model, new DateTime(2020, 1, n, 10, 30, 0));
            }
            return model;
        }

        /// <summary>
        /// Compares every public property with Equals on the boxed values, so strings and DateTimes
        /// compare by value; a null actual fails at NotNull before GetValue is reached.
        /// </summary>
        public static void SameValues<T>(T expected, T actual)
        {
            Assert.NotNull(actual);
            foreach (PropertyInfo p in typeof(T).GetProperties())
                Assert.Equal(p.GetValue(expected), p.GetValue(actual));
        }
    }

    public class CatalogueTests
    {
        /// <summary>
        /// The job of every BLL class: add two rows, update the first (found by its keys), get it
        /// back, list, delete; the count left shows which rows the table's delete form takes.
        /// </summary>
        private static void RoundTrip<T>(Action<T> add, Action<T> update, Func<T, T> get, Func<int> count, Action<T> delete, int left, params string[] keys) where T : new()
        {
            // one and two are the rows added. changed, filled with 3, carries new values for every
            // column and takes only its key columns from one, so Update must hit the first row and
            // leave the second.
            T one = Catalogue.Fill(new T(), 1), two = Catalogue.Fill(new T(), 2), changed = Catalogue.Fill(new T(), 3);
            // This model's key is a string that the delete lambda later parses with int.Parse, and
            // the filled text "I_Template_Set_Category_ID 1" would not parse, so both rows get
            // plain digits.
            if (one is Model.TBLTEMPLATE_SET_CATEGORY c1)
            {
                c1.I_Template_Set_Category_ID = "1";
                (two as Model.TBLTEMPLATE_SET_CATEGORY).I_Template_Set_Category_ID = "2";
            }
            add(one);
            add(two);
            // A key name that does not match a property gives a null PropertyInfo here and a
            // NullReferenceException.
            foreach (string key in keys)
                typeof(T).GetProperty(key).SetValue(changed, typeof(T).GetProperty(key).GetValue(one));
            update(changed);
            // get receives changed, whose keys equal one's, so it must return the updated first
            // row carrying every value of changed.
            Catalogue.SameValues(changed, get(changed));
            // Update must not add a row, so the count stays at 2.
            Assert.Equal(2, count());
            delete(changed);
            // left is 0 where the table's delete takes every row, and 1 where it takes only the
            // row matching the keys.
            Assert.Equal(left, count());
        }

        [Fact]
        public void EveryTableAddsUpdatesGetsListsAndDeletes()
        {
            // All tables share this one database in turn. Tables whose Delete takes no argument
            // expect 0 rows left; tables whose Delete gets a key or the model expect 1.
            Catalogue.Create();
            var category = new BLL.TBLCATEGORY();
            RoundTrip<Model.TBLCATEGORY>(category.Add, category.Update, m => category.GetModel(), () => category.GetAllList().Tables[0].Rows.Count, m => category.Delete(), 0, "I_Category_ID");
            var city = new BLL.TBLCITY();
            RoundTrip<Model.TBLCITY>(city.Add, city.Update, m => city.GetModel(), () => city.GetAllList().Tables[0].Rows.Count, m => city.Delete(), 0, "I_City_ID");
            var color = new BLL.TBLCOLOR();
            RoundTrip<Model.TBLCOLOR>(color.Add, color.Update, m => color.GetModel(), () => color.GetAllList().Tables[0].Rows.Count, m => color.Delete(), 0, "I_Color_ID");
            var country = new BLL.TBLCOUNTRY();
            RoundTrip<Model.TBLCOUNTRY>(country.Add, country.Update, m => country.GetModel(), () => country.GetAllList().Tables[0].Rows.Count, m => country.Delete(), 0, "I_Country_ID");
            var province = new BLL.TBLPROVINCE();
            RoundTrip<Model.TBLPROVINCE>(province.Add, province.Update, m => province.GetModel(), () => province.GetAllList().Tables[0].Rows.Count, m => province.Delete(), 0, "I_Province_ID");
            var theme = new BLL.TBLTHEME();
            RoundTrip<Model.TBLTHEME>(theme.Add, theme.Update, m => theme.GetModel(), () => theme.GetAllList().Tables[0].Rows.Count, m => theme.Delete(), 0, "I_Theme_ID");
            var service = new BLL.TBLSERVICE();
            RoundTrip<Model.TBLSERVICE>(service.Add, service.Update, m => service.GetModel(m.I_Service_ID), () => service.GetAllList().Tables[0].Rows.Count, m => service.Delete(), 0, "I_Service_ID");
            var element = new BLL.TBLELEMENT();
            // Element's list has a Count of its own and is not read through a DataSet.
            RoundTrip<Model.TBLELEMENT>(element.Add, element.Update, m => element.GetModel(m.I_Element_ID), () => element.GetAllList().Count, m => element.Delete(m.I_Element_ID), 1, "I_Element_ID");
            var template = new BLL.TBLTEMPLATE();
            RoundTrip<Model.TBLTEMPLATE>(template.Add, template.Update, m => template.GetModel(m.I_Template_ID), () => template.GetAllList().Tables[0].Rows.Count, m => template.Delete(m.I_Template_ID), 1, "I_Template_ID");
            var subcategory = new BLL.TBLSUBCATEGORY();
            // Subcategory's GetModel and Delete take the model itself, so they are passed as
            // method groups.
            RoundTrip<Model.TBLSUBCATEGORY>(subcategory.Add, subcategory.Update, subcategory.GetModel, () => subcategory.GetAllList().Tables[0].Rows.Count, subcategory.Delete, 1, "I_SubCategory_ID");
            var set = new BLL.TBLTEMPLATE_SET();
            RoundTrip<Model.TBLTEMPLATE_SET>(set.Add, set.Update, m => set.GetModel(), () => set.GetAllList().Tables[0].Rows.Count, set.Delete, 1, "I_Template_Set_ID");
            var setCategory = new BLL.TBLTEMPLATE_SET_CATEGORY();
            // GetModel here looks up by VC_Category_Name, so that name is copied from one into
            // changed as a second key.
            RoundTrip<Model.TBLTEMPLATE_SET_CATEGORY>(setCategory.Add, setCategory.Update, m => setCategory.GetModel(m.VC_Category_Name), () => setCategory.GetAllList().Tables[0].Rows.Count,
                m => setCategory.Delete(int.Parse(m.I_Template_Set_Category_ID)), 1, "I_Template_Set_Category_ID", "VC_Category_Name");
            var detail = new BLL.TBLTEMPLATE_SET_DETAIL();
            // Detail has two keys, but Delete goes by set ID only. It removes just row one,
            // because row two's set ID is "I_Template_Set_ID 2".
            RoundTrip<Model.TBLTEMPLATE_SET_DETAIL>(detail.Add, detail.Update, m => detail.GetModel(), () => detail.GetAllList().Tables[0].Rows.Count, m => detail.Delete(m.I_Template_Set_ID), 1, "I_Template_Set_ID", "I_Template_ID");
        }
    
        [Fact]
        public void ListFiltersByTheCallersWhereAndGetModelFindsNothingWhenAbsent()
        {
            Catalogue.Create();
            var template = new BLL.TBLTEMPLATE();
            template.Add(Catalogue.Fill(new Model.TBLTEMPLATE(), 1));
            template.Add(Catalogue.Fill(new Model.TBLTEMPLATE(), 2));
            // GetList takes a raw where clause; I_Image_Qty is filled as 1 and 2, so only the
            // second row passes.
            DataSet ds = template.GetList("I_Image_Qty > 1");
            Assert.Equal("I_Template_ID 2", ds.Tables[0].Rows[0]["I_Template_ID"]);
            Assert.Single(ds.Tables[0].Rows);
            // An unknown key gives null, not a model or an exception.
            Assert.Null(template.GetModel("none"));
            Assert.Null(new BLL.TBLTEMPLATE_SET_CATEGORY().GetModel("none"));
        }

        [Fact]
        public void DetailDeleteTakesEveryRowOfOneSetOnly()
        {
            Catalogue.Create();
            var detail = new BLL.TBLTEMPLATE_SET_DETAIL();
            // Set A gets two rows and B gets one. Each row's n is the current row count plus one
            // (1, 2, 3), so the other filled columns differ between rows.
            foreach (string set in new[] { "A", "A", "B" })
            {
                Model.TBLTEMPLATE_SET_DETAIL row = Catalogue.Fill(new Model.TBLTEMPLATE_SET_DETAIL(), detail.GetAllList().Tables[0].Rows.Count + 1);
                row.I_Template_Set_ID = set;
                detail.Add(row);
            }
            // Deleting by "A" must remove both A rows and leave B, which is then the only row
            // GetModel() can return.
            detail.Delete("A");
            Assert.Equal("B", detail.GetModel().I_Template_Set_ID);
            Assert.Single(detail.GetAllList().Tables[0].Rows);
        }
    }

    public class ConnectionTests
    {
        [Fact]
        public void TheMeldaLorSettingIsDecryptedAndAnOutsideStringReachesTheHelper()
        {
            // The configured value is read through PubConstant.ConnectionString before this test
            // sets a string of its own.
            Assert.Equal("Data Source=catalogue.db", PubConstant.ConnectionString);
            // With true the given string reaches the helper; with false the configured one comes
            // back, even though the same string is passed.
            PubConstant.OutSetConnectionString(true, "Data Source=other.db");
            Assert.Equal("Data Source=other.db", DbHelperOleDb.connectionString);
            PubConstant.OutSetConnectionString(false, "Data Source=other.db");
            Assert.Equal("Data Source=catalogue.db", DbHelperOleDb.connectionString);
        }

        [Fact]
        public void EncryptThenDecryptGivesTheTextBackAndOtherKeysCannot()
        {
            // The é checks that text outside ASCII survives both directions.
            string secret = DESEncrypt.Encrypt("Data Source=é.db", "key one");
            Assert.NotEqual("Data Source=é.db", secret);
            Assert.Equal("Data Source=é.db", DESEncrypt.Decrypt(secret, "key one"));
            // A wrong key must throw a cryptographic exception rather than return other text;
            // ThrowsAny also accepts subclasses.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => DESEncrypt.Decrypt(secret, "key two"));
        }

        [Fact]
        public void IdsFromTextAreTheSameForTheSameTextOnly()
        {
            // The ID must be the same for equal text and different for text one character longer.
            Assert.Equal(MeldaLor.CreateID.CreateIDfromText("Album"), MeldaLor.CreateID.CreateIDfromText("Album"));
            Assert.NotEqual(MeldaLor.CreateID.CreateIDfromText("Album"), MeldaLor.CreateID.CreateIDfromText("Album1"));
        }
    }
}
