/*
 * Produces English-named copies of a fixed set of XSD schema files by applying substitution lists
 * to each file's name and to every line of its text. Main takes the input and output folders from
 * the command line, falling back to built-in defaults. For each listed name it reads the file as
 * ISO-8859-1 and derives the output path through filenameSubstitutions. Each line then passes
 * first through the shared okstra list and then through a short follow-up list before it is
 * written. Files are handled one at a time in list order, and each writer is closed before the
 * next file starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using OkstraI18NTranslation;

namespace SchemaLevelTranslator
{
    class Program
    {
        static void Main(string[] args)
        {
            // These are the input names and the order in which files are processed. Some of them,
            // such as okstra.xsd, okstra-basis.xsd, S_Administration.xsd, S_Organisation.xsd and
            // S_REB_22013.xsd, have no pair of their own in filenameSubstitutions below.
            List<string> filenames = new List<string>();
            filenames.Add("Datentypen.xsd");
            filenames.Add("okstra-basis.xsd");
            filenames.Add("okstra-typen.xsd");
            filenames.Add("okstra.xsd");
            filenames.Add("Schluesseltabellen.xsd");
            filenames.Add("S_Administration.xsd");
            filenames.Add("S_Allgemeine_Geometrieobjekte.xsd");
            filenames.Add("S_Allgemeine_Mengenberechnung.xsd");
            filenames.Add("S_Allgemeine_Objekte.xsd");
            filenames.Add("S_Arbeitsstelle_an_Strassen.xsd");
            filenames.Add("S_Bauliche_Strasseneigenschaften.xsd");
            filenames.Add("S_Bauwerke.xsd");
            filenames.Add("S_Dynamische_Beschilderung.xsd");
            filenames.Add("S_Dynamische_Verkehrsdaten.xsd");
            filenames.Add("S_Entwurf.xsd");
            filenames.Add("S_Flaechenmodell.xsd");
            filenames.Add("S_Grunderwerb.xsd");
            filenames.Add("S_Hausnummern.xsd");
            filenames.Add("S_Historisierung.xsd");
            filenames.Add("S_Kataster.xsd");
            filenames.Add("S_Kostenmanagement.xsd");
            filenames.Add("S_Kreuzungen.xsd");
            filenames.Add("S_Landschaftsplanung.xsd");
            filenames.Add("S_Lichtsignalanlage.xsd");
            filenames.Add("S_Liegenschaftsverwaltung.xsd");
            filenames.Add("S_Netzaenderungsprotokoll.xsd");
            filenames.Add("S_Oekologie.xsd");
            filenames.Add("S_Organisation.xsd");
            filenames.Add("S_Projektressourcen.xsd");
            filenames.Add("S_REB_22013.xsd");
            filenames.Add("S_Schwertransport.xsd");
            filenames.Add("S_Statische_Beschilderung.xsd");
            filenames.Add("S_Strassenausstattungen.xsd");
            filenames.Add("S_Strassennetz.xsd");
            filenames.Add("S_Strassenverzeichnis.xsd");
            filenames.Add("S_Strassenzustandsdaten.xsd");
            filenames.Add("S_Topografie.xsd");
            filenames.Add("S_Umfeldmessstelle.xsd");
            filenames.Add("S_Unfall.xsd");
            filenames.Add("S_Verkehr.xsd");
            filenames.Add("S_Vermessungspunkt.xsd");

            // The arguments are positional: a custom output folder can only be given after an
            // input folder. Path.Combine works whether or not a folder ends in a separator.
            string folder_in = args.Length > 0 ? args[0] : @"E:\dev\OkstraI18N\SchemaGerman\";
            string folder_out = args.Length > 1 ? args[1] : @"E:\dev\OkstraI18N\SchemaEnglish\";

            foreach (string filename in filenames)
            {
                string filename_in = Path.Combine(folder_in, filename);

                Console.WriteLine("Reading " + filename_in);

                // Each byte is read as one ISO-8859-1 character, so the text reaches the
                // substitutions with the decoding this encoding gives.
                StreamReader reader = new StreamReader(filename_in, Encoding.GetEncoding("iso-8859-1"));

                // The list is rebuilt on every iteration with the same contents. Each pair is
                // (German text, English text).
                List<TranslationSubstring> filenameSubstitutions = new List<TranslationSubstring>();
                filenameSubstitutions.Add(new TranslationSubstring("Datentypen.xsd", "Data_Types.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("okstra-typen.xsd", "okstra-types.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Allgemeine_Geometrieobjekte.xsd", "S_General_Geometry_Objects.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Allgemeine_Mengenberechnung.xsd", "S_General_Quantity_Calculation.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Allgemeine_Objekte.xsd", "S_General_Objects.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Arbeitsstelle_an_Strassen.xsd", "S_Work_Place_On_Road.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Bauliche_Strasseneigenschaften.xsd", "S_Structural_Road_Properties.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Bauwerke.xsd", "S_Buildings.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Dynamische_Beschilderung.xsd", "S_Dynamic_Signage.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Dynamische_Verkehrsdaten.xsd", "S_Dynamic_Traffic_Data.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Entwurf.xsd", "S_Design.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Flaechenmodell.xsd", "S_Area_Model.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Grunderwerb.xsd", "S_Land_Acquisition.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Hausnummern.xsd", "S_House_Numbers.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Historisierung.xsd", "S_Historicisation.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Kataster.xsd", "S_Land_Register.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Kostenmanagement.xsd", "S_Cost_Management.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Kreuzungen.xsd", "S_Junctions.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Landschaftsplanung.xsd", "S_Landscape_Planning.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Lichtsignalanlage.xsd", "S_Traffic_Light_System.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Liegenschaftsverwaltung.xsd", "S_Property_Management.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Netzaenderungsprotokoll.xsd", "S_Net_Activity_Log.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Oekologie.xsd", "S_Ecology.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Projektressourcen.xsd", "S_Project_Resources.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Schwertransport.xsd", "S_Heavy_Transport.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Statische_Beschilderung.xsd", "S_Static_Signage.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Strassenausstattungen.xsd", "S_Road_Equipment.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Strassennetz.xsd", "S_Road_Network.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Strassenverzeichnis.xsd", "S_Road_Directory.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Strassenzustandsdaten.xsd", "S_Road_Condition_Data.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Topografie.xsd", "S_Topography.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Umfeldmessstelle.xsd", "S_Environment_Monitoring_Station.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Unfall.xsd", "S_Accident.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Verkehr.xsd", "S_Traffic.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("S_Vermessungspunkt.xsd", "S_Triangulation_Station.xsd"));
                filenameSubstitutions.Add(new TranslationSubstring("Schluesseltabellen.xsd", "Key_Tables.xsd"));
                // The whole combined path is passed to Apply, not just the file name, so text
                // inside folder_out is exposed to the same pairs. For "S_Bauwerke.xsd", the pair
                // ("S_Bauwerke.xsd", "S_Buildings.xsd") gives a path ending in S_Buildings.xsd.
                string filename_out = TranslationSubstring.Apply(filenameSubstitutions, Path.Combine(folder_out, filename));
                // This shared list does the bulk of the content translation. It is fetched again
                // for every file.
                List<TranslationSubstring> okstraTranslationSubstrings = TranslationSubstring.getOkstraTranslationSubstrings();

                // This creates the file or overwrites an existing one, and the output folder must
                // already exist. No encoding is given, so the text is written in StreamWriter's
                // default UTF-8 rather than the ISO-8859-1 it was read in.
                StreamWriter writer = new StreamWriter(filename_out);



                // This list runs after the okstra list, so it works on that list's output rather
                // than on the original text. Its right-hand names match the targets in
                // filenameSubstitutions, such as S_Land_Register.xsd and S_Landscape_Planning.xsd.
                // Schema references in the written text therefore agree with the names the files
                // are actually saved under.
                List<TranslationSubstring> schemaFilenameSubstitutions = new List<TranslationSubstring>();
                schemaFilenameSubstitutions.Add(new TranslationSubstring("Statescape_Key", "State_Key"));
                schemaFilenameSubstitutions.Add(new TranslationSubstring("S_State_Acquisition.xsd", "S_Land_Acquisition.xsd"));
                schemaFilenameSubstitutions.Add(new TranslationSubstring("S_State_Register.xsd", "S_Land_Register.xsd"));
                schemaFilenameSubstitutions.Add(new TranslationSubstring("S_Statescape_Planning.xsd", "S_Landscape_Planning.xsd"));


                // The text is translated one line at a time, so a substitution can never match
                // text that spans a line break.
                while (!reader.EndOfStream)
                {
                    string okstraLine = reader.ReadLine();

                    string translated_okstraLine = TranslationSubstring.Apply(okstraTranslationSubstrings, okstraLine);
                    // The order of the two passes matters, because the second list's keys are
                    // looked for in the text the first pass has already produced.
                    translated_okstraLine = TranslationSubstring.Apply(schemaFilenameSubstitutions, translated_okstraLine);
                    // ReadLine strips the original line ending and WriteLine appends
                    // Environment.NewLine. As a result, line endings follow the platform, and the
                    // last line gets a newline even if the input had none.
                    writer.WriteLine(translated_okstraLine);
                }
                // This message is printed before Close, so it can appear while buffered output has
                // not yet reached the disk.
                Console.WriteLine("Writing " + filename_out);
                // Closing flushes the buffered text, and without it the end of each output file
                // could be lost. It also releases the file before the next iteration.
                writer.Close();
            }

        }
    }
}
