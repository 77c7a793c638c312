/*
 * Runs the SchemaLevelTranslator program's entry point on a folder of German schema files and
 * checks what it writes to a fresh temporary folder: the number of files, their English names and
 * the translated text of one schema.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace OkstraI18N.Tests
{
    public class SchemaLevelTranslatorTests
    {
        [Fact]
        public void Main_WritesEachGermanSchemaTranslatedUnderItsEnglishName()
        {
            string folder_in = Path.Combine(AppContext.BaseDirectory, "SchemaGerman");
            string folder_out = Directory.CreateTempSubdirectory().FullName;

            // Main is static, so the target is null, and the argument array is wrapped in an
            // object array so that it arrives as the single string[] parameter: input folder
            // first, output folder second.
            Assembly.Load("SchemaLevelTranslator").EntryPoint.Invoke(null, new object[] { new string[] { folder_in, folder_out } });

            string[] filenames = Directory.GetFiles(folder_out).Select(Path.GetFileName).ToArray();
            Assert.Equal(41, filenames.Length);
            Assert.Contains("S_Accident.xsd", filenames);
            Assert.Contains("okstra.xsd", filenames);
            // The German file name must not also appear, so each input is written only under its
            // translated name.
            Assert.DoesNotContain("S_Kataster.xsd", filenames);
            // Line endings are normalised before comparing; the expected text shows element names,
            // type prefixes and the include location all translated.
            Assert.Equal(
                "<!-- Stand-in for the OKSTRA 2.017 schema file S_Land_Acquisition.xsd, not the published one. -->\n" +
                "<schema xmlns=\"http://www.w3.org/2001/XMLSchema\" xmlns:okstra-types=\"http://www.okstra.de/okstra/2.017/okstra-types\">\n" +
                "    <import namespace=\"http://www.okstra.de/okstra/2.017/okstra-types\" schemaLocation=\"okstra-types.xsd\"/>\n" +
                "    <include schemaLocation=\"S_Land_Register.xsd\"/>\n" +
                "    <element name=\"Costs_State_Until_Now\" type=\"okstra-types:Size\"/>\n" +
                "    <element name=\"Road_Name\" type=\"okstra-types:Description\"/>\n" +
                "</schema>\n",
                File.ReadAllText(Path.Combine(folder_out, "S_Land_Acquisition.xsd")).Replace("\r\n", "\n"));
            // This is reached only when every assertion above passes.
            Directory.Delete(folder_out, true);
        }
    }
}
