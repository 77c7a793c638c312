/*
 * Rewrites German identifiers, schema file names and XML schema fragments in a string into English
 * by replacing substrings in a fixed order. getOkstraTranslationSubstrings builds the
 * German–English pair table, sorts it so the longest German text comes first using
 * TranslationSubstringLengthSorter, and drops pairs that are equal under
 * TranslationSubstring.Equals. Apply walks any list of pairs in the order it is given and keeps a
 * per-character flag list alongside the string, so text written by one pair is never rewritten by
 * a later pair. Apply does not sort, so longer phrases beat the shorter words inside them only
 * when the list it receives is already sorted, as the one from getOkstraTranslationSubstrings is.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OkstraI18NTranslation
{
    /// <summary>
    /// Orders pairs by the length of GermanSubstring, longest first. Compare returns -1 when x is
    /// longer, 1 when it is shorter and 0 when the lengths are equal, so List.Sort puts long
    /// phrases ahead of the shorter words they contain. Only length is compared, so pairs of equal
    /// length have no order between them, and because List&lt;T&gt;.Sort is not stable their
    /// relative order after sorting is not fixed. A null pair or a null GermanSubstring makes
    /// Compare throw a NullReferenceException.
    /// </summary>
    class TranslationSubstringLengthSorter : IComparer<TranslationSubstring>
    {
        public int Compare(TranslationSubstring x, TranslationSubstring y)
        {
            // Example: for "Tage" (4 characters) against "Tag" (3), this returns -1, so "Tage"
            // sorts first. Apply then turns "Tage" into "Days" before the "Tag" pair could turn
            // its first three letters into "Day" and leave "Daye".
            if (x.GermanSubstring.Length > y.GermanSubstring.Length)
                return -1;
            else if (x.GermanSubstring.Length == y.GermanSubstring.Length)
                return 0;
            else
                return 1;
        }
    }

    /// <summary>
    /// One German-to-English replacement pair. Equality and hashing use both strings, so Distinct
    /// in getOkstraTranslationSubstrings can drop repeated pairs while keeping two pairs that share
    /// a German text but differ in English.
    /// </summary>
    public class TranslationSubstring
    {
        /// <summary>
        /// Text that Apply searches for with ordinal, case-sensitive matching; Apply requires it to
        /// be non-empty. Both fields are public and mutable, and GetHashCode reads both, so
        /// changing either one while a pair sits in a hash-based collection leaves the pair filed
        /// under its old hash.
        /// </summary>
        public string GermanSubstring;
        /// <summary>
        /// Replacement text. Its length decides how far Apply's flag list grows or shrinks and
        /// where the next search starts. It may be empty or equal to the German text; an identical
        /// pair still marks its span as translated.
        /// </summary>
        public string EnglishSubstring;
        /// <summary>
        /// Stores both strings as given. There is no null or empty check here, so an empty German
        /// text only fails later, in Apply.
        /// </summary>
        public TranslationSubstring(string german, string english)
        {
            GermanSubstring = german;
            EnglishSubstring = english;
        }
        /// <summary>
        /// Two pairs are equal only when they have exactly the same runtime type and both strings
        /// match under string ==, which is an ordinal, case-sensitive comparison that also treats
        /// two nulls as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A subclass instance never equals a base instance holding the same strings, because
            // GetType must match exactly and not just be assignable.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            TranslationSubstring other = (TranslationSubstring)obj;

            return ((other.GermanSubstring == GermanSubstring) &&
                (other.EnglishSubstring == EnglishSubstring));
        }
        /// <summary>
        /// Combines both string hashes, so pairs that are equal under Equals also hash alike.
        /// Multiplying by 17 can overflow, and in the default unchecked context the result wraps
        /// around instead of throwing. The call throws a NullReferenceException when either string
        /// is null, so Distinct cannot process such a pair.
        /// </summary>
        public override int GetHashCode()
        {
            return EnglishSubstring.GetHashCode() * 17 + GermanSubstring.GetHashCode();
        }

        /// <summary>
        /// Takes a string variable and replaces all hard-coded German substrings with English ones.
        /// Text that an earlier substring has already translated is not replaced again.
        /// </summary>
        /// <param name="TranslationSubstrings">List containing substrings that should be replaced.</param>
        /// <param name="to">String variable that should be translated.</param>
        /// <returns>Resulting translated string.</returns>
        public static string Apply(List<TranslationSubstring> TranslationSubstrings, string to)
        {
            // Holds one flag per character of 'to', all false at first; a true flag marks a
            // character that came from an EnglishSubstring. Every replacement keeps the list the
            // same length as 'to' and aligned with it by position, so GetRange(index, length)
            // reads exactly the flags of the characters a match covers. An empty input gives an
            // empty list and every search finds nothing; a null 'to' throws at to.Length.
            List<bool> translated = new List<bool>(new bool[to.Length]);
            // Pairs are taken in list order, and the first pair to claim a span keeps it, so the
            // caller's order decides which translation wins. With the list from
            // getOkstraTranslationSubstrings, longer German texts come first.
            foreach (var translationSubstring in TranslationSubstrings)
            {
                // Skips pairs with no match at all. string.Contains(string) compares ordinally,
                // the same as the IndexOf calls below. A null German text already throws
                // ArgumentNullException here. An empty one is contained in every string, so it
                // passes this test and reaches the guard on the next line.
                if (to.Contains(translationSubstring.GermanSubstring))
                {
                    // An empty German text would give length 0 and an empty flag range that never
                    // counts as translated. Without this guard, the loop would keep finding an
                    // empty match right after each insertion and would never end.
                    ArgumentException.ThrowIfNullOrEmpty(translationSubstring.GermanSubstring);
                    int length = translationSubstring.GermanSubstring.Length;
                    // Finds the first ordinal occurrence; each later search starts after the
                    // previous match or after the inserted English text.
                    int index = to.IndexOf(translationSubstring.GermanSubstring, StringComparison.Ordinal);
                    while (index >= 0)
                    {
                        // A match is replaced only when none of its characters has a true flag, so
                        // even a one-character overlap with earlier English output makes Apply
                        // skip it. Example: "Landschaftsplanung" has already become
                        // "Landscape_Planning", with 18 true flags. The later "Land" pair finds
                        // index 0, sees true flags in positions 0 to 3 and skips it, and the next
                        // search from 1 finds nothing, so the result does not become
                        // "Statescape_Planning".
                        if (!translated.GetRange(index, length).Contains(true))
                        {
                            // Rebuilds the string with the English text at the match position;
                            // everything after it shifts by the English length minus the German
                            // length.
                            to = to.Remove(index, length).Insert(index, translationSubstring.EnglishSubstring);
                            // Mirrors the edit in the flags: the German span's flags are removed
                            // and one true flag per English character is inserted, which keeps the
                            // list aligned with the new string. For "Koordinatenreferenzsystem_3D"
                            // (28 characters) becoming "Coordinate_Reference_System_3D" (30), 28
                            // flags are removed and 30 true flags are inserted.
                            translated.RemoveRange(index, length);
                            translated.InsertRange(index, Enumerable.Repeat(true, translationSubstring.EnglishSubstring.Length));
                            // Moves index to the last inserted character, so the search below,
                            // which starts at index + 1, begins just after the English text and
                            // never matches inside it. With an empty English text the index steps
                            // back by one, and the next search starts at the match position, which
                            // now holds the following character.
                            index += translationSubstring.EnglishSubstring.Length - 1;
                        }
                        // After a skipped match the search resumes only one character later, so
                        // overlapping German occurrences are still tried. A start equal to the
                        // string length is allowed and returns -1, which ends the loop.
                        index = to.IndexOf(translationSubstring.GermanSubstring, index + 1, StringComparison.Ordinal);
                    }
                }
            }
            // Returns the rewritten string. When no pair finds an unflagged match, the result has
            // the same content as the input.
            return to;
        }

        /// <summary>
        /// Builds the fixed pair table for Apply from a new list on each call, so a caller can edit
        /// the returned list without affecting later calls. The order of the Add calls below does
        /// not matter for the result, because the list is sorted by German length before it is
        /// returned.
        /// </summary>
        public static List<TranslationSubstring> getOkstraTranslationSubstrings()
        {
            List<TranslationSubstring> translationSubstrings = new List<TranslationSubstring>();

            // The longest entries are whole XML Schema import, targetNamespace and xmlns
            // declarations and include elements. Sorting puts them first, so a full include line
            // is translated as one unit, and the shorter file-name and prefix entries further down
            // only reach occurrences outside such lines.
            translationSubstrings.Add(new TranslationSubstring("<import namespace=\"http://www.okstra.de/okstra/2.017/okstra-typen\" schemaLocation=\"okstra-typen.xsd\"/>", "<import namespace=\"http://www.okstra.de/okstra/2.017/okstra-types\" schemaLocation=\"okstra-types.xsd\"/>"));
            translationSubstrings.Add(new TranslationSubstring("<schema targetNamespace=\"http://www.okstra.de/okstra/2.017/okstra-typen\"", "<schema targetNamespace=\"http://www.okstra.de/okstra/2.017/okstra-types\""));
            translationSubstrings.Add(new TranslationSubstring("xmlns:okstra-typen=\"http://www.okstra.de/okstra/2.017/okstra-typen\"", "xmlns:okstra-types=\"http://www.okstra.de/okstra/2.017/okstra-types\""));
            translationSubstrings.Add(new TranslationSubstring("<include schemaLocation=\"S_Allgemeine_Geometrieobjekte.xsd\"/>", "<include schemaLocation=\"S_General_Geometry_Objects.xsd\"/>"));
            translationSubstrings.Add(new TranslationSubstring("<include schemaLocation=\"S_Allgemeine_Objekte.xsd\"/>", "<include schemaLocation=\"S_General_Objects.xsd\"/>"));
            translationSubstrings.Add(new TranslationSubstring("<include schemaLocation=\"Schluesseltabellen.xsd\"/>", "<include schemaLocation=\"Key_Tables.xsd\"/>"));
            translationSubstrings.Add(new TranslationSubstring("<include schemaLocation=\"S_Strassennetz.xsd\"/>", "<include schemaLocation=\"S_Road_Network.xsd\"/>"));
            // Comment entries include the "<!--" and "-->" markers, so they only match XML
            // comments with exactly this wording. The property name inside them, such as
            // fachliche_Bedeutung, also has its own shorter entry for other places.
            translationSubstrings.Add(new TranslationSubstring("<!-- Eigenschaft fachliche_Bedeutung fehlt -->", "<!-- Property technical meaning missing -->"));
            translationSubstrings.Add(new TranslationSubstring("<include schemaLocation=\"S_Topografie.xsd\"/>", "<include schemaLocation=\"S_Topography.xsd\"/>"));
            translationSubstrings.Add(new TranslationSubstring("<!-- Eigenschaft Radius_zu_Beginn fehlt -->", "<!-- Property Radius_At_Start missing -->"));
            translationSubstrings.Add(new TranslationSubstring("<include schemaLocation=\"Datentypen.xsd\"/>", "<include schemaLocation=\"Data_Types.xsd\"/>"));
            translationSubstrings.Add(new TranslationSubstring("<!-- Eigenschaft Radius_am_Ende fehlt -->", "<!-- Property Radius_At_End missing -->"));
            translationSubstrings.Add(new TranslationSubstring("<include schemaLocation=\"S_Entwurf.xsd\"/>", "<include schemaLocation=\"S_Design.xsd\"/>"));
            translationSubstrings.Add(new TranslationSubstring("<!-- Eigenschaft Parameter fehlt -->", "<!-- Property Parameter missing -->"));
            // From here on, file names appear without include markup, so they also match in
            // attributes or text that the whole-element entries above do not cover.
            translationSubstrings.Add(new TranslationSubstring("S_Bauliche_Strasseneigenschaften.xsd", "S_Structural_Road_Properties.xsd"));
            translationSubstrings.Add(new TranslationSubstring("<!-- Eigenschaft Art_DGM fehlt -->", "<!-- Property Type_DEM missing -->"));
            translationSubstrings.Add(new TranslationSubstring("S_Arbeitsstelle_an_Strassen.xsd", "S_Work_Place_On_Road.xsd"));
            translationSubstrings.Add(new TranslationSubstring("S_Dynamische_Verkehrsdaten.xsd", "S_Dynamic_Traffic_Data.xsd"));
            translationSubstrings.Add(new TranslationSubstring("mit_Bezug_auf_allg_Punktobjekt", "With_Relation_To_General_Point_Object"));
            translationSubstrings.Add(new TranslationSubstring("referenziert_Fremddatenbestand", "References_Foreign_Data"));
            translationSubstrings.Add(new TranslationSubstring("S_Dynamische_Beschilderung.xsd", "S_Dynamic_Signage.xsd"));
            translationSubstrings.Add(new TranslationSubstring("S_Liegenschaftsverwaltung.xsd", "S_Property_Management.xsd"));
            translationSubstrings.Add(new TranslationSubstring("hat_Aufweitg_Verbreit_Verbind", "Has_Widening_Connection"));
            translationSubstrings.Add(new TranslationSubstring("S_Statische_Beschilderung.xsd", "S_Static_Signage.xsd"));
            translationSubstrings.Add(new TranslationSubstring("S_Allgemeine_Mengenberechnung", "S_General_Quantity_Calculation"));
            translationSubstrings.Add(new TranslationSubstring("S_Netzaenderungsprotokoll.xsd", "S_Net_Activity_Log.xsd"));
            // Both suffixed names are longer than plain Koordinatenreferenzsystem, so they are
            // translated as whole names first; the shorter entry then finds them already in
            // English and only handles the remaining bare uses.
            translationSubstrings.Add(new TranslationSubstring("Koordinatenreferenzsystem_3D", "Coordinate_Reference_System_3D"));
            translationSubstrings.Add(new TranslationSubstring("Koordinatenreferenzsystem_2D", "Coordinate_Reference_System_2D"));
            translationSubstrings.Add(new TranslationSubstring("Aufweitung_Verbreit_Verbind", "Widening_Connection"));
            translationSubstrings.Add(new TranslationSubstring("S_Strassenzustandsdaten.xsd", "S_Road_Condition_Data.xsd"));
            translationSubstrings.Add(new TranslationSubstring("S_Strassenausstattungen.xsd", "S_Road_Equipment.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Strassenkategorie_RAS_N_RIN", "Road_Class_RAS_N_RIN"));
            translationSubstrings.Add(new TranslationSubstring("Art_des_betroffenen_Objekts", "Type_Of_Involved_Object"));
            translationSubstrings.Add(new TranslationSubstring("<simpleType name=\"Groesse\">", "<simpleType name=\"Size\">"));
            // At 27 characters this entry sorts ahead of the 19-character type-prefix entry
            // further down, so this attribute becomes type="okstra-types:Size" in one step, and
            // neither the prefix entry nor the standalone Groesse entry touches it afterwards.
            translationSubstrings.Add(new TranslationSubstring("type=\"okstra-typen:Groesse\"", "type=\"okstra-types:Size\""));
            translationSubstrings.Add(new TranslationSubstring("beginnt_bei_Achshauptpunkt", "Starts_At_Alignment_Master_Point"));
            translationSubstrings.Add(new TranslationSubstring("Anfangsstation_rechnerisch", "Start_Station_Computed"));
            translationSubstrings.Add(new TranslationSubstring("allgemeines_Flaechenobjekt", "General_Area_Object"));
            translationSubstrings.Add(new TranslationSubstring("S_Strassenverzeichnis.xsd", "S_Road_Directory.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Boeschungskantenabschnitt", "Embankment_Edge_Region"));
            translationSubstrings.Add(new TranslationSubstring("Koordinatenreferenzsystem", "Coordinate_Reference_System"));
            translationSubstrings.Add(new TranslationSubstring("referenziert_Fremdobjekt", "References_Foreign_Object"));
            translationSubstrings.Add(new TranslationSubstring("Art_Geschwindigkeitsband", "Type_Speed_Band"));
            translationSubstrings.Add(new TranslationSubstring("allgemeines_Linienobjekt", "General_Line_Object"));
            translationSubstrings.Add(new TranslationSubstring("Koordinatenherkunft_Land", "Coordinate_Source_State"));
            translationSubstrings.Add(new TranslationSubstring("Geometrie_Streckenobjekt", "Geometry_Stretch"));
            translationSubstrings.Add(new TranslationSubstring("hat_Geschwindigkeitsband", "Has_Speed_Band"));
            translationSubstrings.Add(new TranslationSubstring("endet_bei_Achshauptpunkt", "Ends_At_Alignment_Master_Point"));
            translationSubstrings.Add(new TranslationSubstring("Sichtweite_erforderlich", "Sight_Distance_Required"));
            translationSubstrings.Add(new TranslationSubstring("TagesgruppePropertyType", "DayGroupPropertyType"));
            translationSubstrings.Add(new TranslationSubstring("automatische_Berechnung", "Automatic_Calculation"));
            translationSubstrings.Add(new TranslationSubstring("zu_Kommunikationsobjekt", "To_Communication_Object"));
            translationSubstrings.Add(new TranslationSubstring("S_Lichtsignalanlage.xsd", "S_Traffic_Light_System.xsd"));
            translationSubstrings.Add(new TranslationSubstring("horizontale_Ausrichtung", "Horizontal_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("S_Projektressourcen.xsd", "S_Project_Resources.xsd"));
            translationSubstrings.Add(new TranslationSubstring("hat_Strassenbezeichnung", "Has_Road_Name"));
            translationSubstrings.Add(new TranslationSubstring("hat_Abstand_Achse_Achse", "Has_Distance_Alignment_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Abstand_Achse_LinieType", "Distance_Alignment_Line_Type"));
            translationSubstrings.Add(new TranslationSubstring("allgemeines_Punktobjekt", "General_PointObject"));
            translationSubstrings.Add(new TranslationSubstring("Quelle_der_Information", "Source_Of_Information"));
            translationSubstrings.Add(new TranslationSubstring("S_Vermessungspunkt.xsd", "S_Triangulation_Station.xsd"));
            translationSubstrings.Add(new TranslationSubstring("S_Kostenmanagement.xsd", "S_Cost_Management.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Beginn_von_Achselement", "Start_Of_Alignment_Element"));
            translationSubstrings.Add(new TranslationSubstring("geloescht_von_Ereignis", "Deleted_By_Event"));
            translationSubstrings.Add(new TranslationSubstring("S_Umfeldmessstelle.xsd", "S_Environment_Monitoring_Station.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Art_Profillinie_sonst", "Type_Profile_Line_Otherwise"));
            translationSubstrings.Add(new TranslationSubstring("vertikale_Ausrichtung", "Vertical_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("S_Schwertransport.xsd", "S_Heavy_Transport.xsd"));
            // Shows a length chain: the 24-character Art_ and hat_ forms are translated first,
            // then this 20-character word, and only then the 15-character Geschwindigkeit entry,
            // which can therefore become "Speed" only where no longer form already claimed the
            // text.
            translationSubstrings.Add(new TranslationSubstring("Geschwindigkeitsband", "Speed_Band"));
            translationSubstrings.Add(new TranslationSubstring("weitere_Tagesgruppen", "Further_Day_Groups"));
            translationSubstrings.Add(new TranslationSubstring("Strassenelementpunkt", "Road_Element_Point"));
            translationSubstrings.Add(new TranslationSubstring("Sichtweite_vorhanden", "Sight_Distance_Existing"));
            translationSubstrings.Add(new TranslationSubstring("gehoert_zu_Boeschung", "Belongs_to_Embankment"));
            translationSubstrings.Add(new TranslationSubstring("S_Flaechenmodell.xsd", "S_Area_Model.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Bedeutung_Berechnung", "Meaning_Calculation"));
            translationSubstrings.Add(new TranslationSubstring("erzeugt_von_Ereignis", "Created_By_Event"));
            translationSubstrings.Add(new TranslationSubstring("bez_auf_verallg_Spur", "Related_To_General_Trace"));
            translationSubstrings.Add(new TranslationSubstring("S_Historisierung.xsd", "S_Historicisation.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Kommunikationsobjekt", "Communication_Object"));
            translationSubstrings.Add(new TranslationSubstring("Abstand_Achse_Linie", "Distance_Alignment_Line"));
            // These two entries end at the colon, so they rename the namespace prefix in base and
            // type attributes whatever type name follows. The type name itself is then handled by
            // the word entries or is already covered by a longer entry that includes it.
            translationSubstrings.Add(new TranslationSubstring("base=\"okstra-typen:", "base=\"okstra-types:"));
            translationSubstrings.Add(new TranslationSubstring("type=\"okstra-typen:", "type=\"okstra-types:"));
            translationSubstrings.Add(new TranslationSubstring("auf_Strassenelement", "On_Road_Element"));
            translationSubstrings.Add(new TranslationSubstring("Abstand_Achse_Achse", "Distance_Alignment_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Strassenbezeichnung", "Road_Name"));
            translationSubstrings.Add(new TranslationSubstring("historisches_Objekt", "Historic_Object"));
            translationSubstrings.Add(new TranslationSubstring("fachliche_Bedeutung", "Technical_Meaning"));
            translationSubstrings.Add(new TranslationSubstring("S_Allgemene_Objekte", "S_General_Objects"));
            translationSubstrings.Add(new TranslationSubstring("Kosten_Land_bisher", "Costs_State_Until_Now"));
            translationSubstrings.Add(new TranslationSubstring("Strassenteilstueck", "Road_Section"));
            translationSubstrings.Add(new TranslationSubstring("Netzfunktion_Achse", "Net_Function_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Migrationshinweise", "Migration_Notes"));
            translationSubstrings.Add(new TranslationSubstring("Landschaftsplanung", "Landscape_Planning"));
            translationSubstrings.Add(new TranslationSubstring("Art_der_Verziehung", "Type_of_Displacement"));
            translationSubstrings.Add(new TranslationSubstring("Schluesseltabellen", "Key_Tables"));
            // This entry produces "Tag", which is also a German entry further down. Because this
            // 18-character entry is applied first and flags its output, the "Tag" pair cannot
            // later turn the result into "Day".
            translationSubstrings.Add(new TranslationSubstring("Beschriftungsfahne", "Tag"));
            translationSubstrings.Add(new TranslationSubstring("XML Instanzdateien", "XML instance files"));
            translationSubstrings.Add(new TranslationSubstring("Status_Eigenschaft", "Status_Property"));
            translationSubstrings.Add(new TranslationSubstring("gehoert_zu_Trasse", "Belongs_To_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Dreiwertige_Logik", "Trivalent_Logic"));
            translationSubstrings.Add(new TranslationSubstring("Art_Horizontlinie", "Type_Terrain_Profile"));
            translationSubstrings.Add(new TranslationSubstring("hat_Horizontlinie", "Has_Terrain_Profile"));
            translationSubstrings.Add(new TranslationSubstring("Dreiecksbedeutung", "Triangle_Meaning"));
            translationSubstrings.Add(new TranslationSubstring("Seiteneigenschaft", "Edge_Property"));
            translationSubstrings.Add(new TranslationSubstring("Flaechengeometrie", "Area_Geometry"));
            translationSubstrings.Add(new TranslationSubstring("S_Hausnummern.xsd", "S_House_Numbers.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Textausgestaltung", "Text_Style"));
            translationSubstrings.Add(new TranslationSubstring("S_Grunderwerb.xsd", "S_Land_Acquisition.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Typ_der_Anschrift", "Type_Of_Adress"));
            translationSubstrings.Add(new TranslationSubstring("Abstand_zur_Achse", "Distance_To_Alignment"));
            // This entry and the longer Strassenkategorie_RAS_N_RIN both produce
            // Road_Class_RAS_N_RIN. The longer one runs first, so text that already ends in
            // _RAS_N_RIN does not get the suffix twice.
            translationSubstrings.Add(new TranslationSubstring("Strassenkategorie", "Road_Class_RAS_N_RIN"));
            translationSubstrings.Add(new TranslationSubstring("Art_des_Horizonts", "Type_of_Horizon"));
            translationSubstrings.Add(new TranslationSubstring("Radius_zu_Beginn", "Radius_At_Start"));
            translationSubstrings.Add(new TranslationSubstring("gehoert_zu_Achse", "Belongs_To_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Art_verallg_Spur", "Type_General_Trace"));
            translationSubstrings.Add(new TranslationSubstring("Tag_in_der_Woche", "Day_Of_The_Week"));
            translationSubstrings.Add(new TranslationSubstring("S_Kreuzungen.xsd", "S_Junctions.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Informationstext", "Description"));
            translationSubstrings.Add(new TranslationSubstring("Querneigungsband", "Slope_Band"));
            translationSubstrings.Add(new TranslationSubstring("Station_zw_Achse", "Station_Second_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("ist_Gegenspur_zu", "Is_Opposite_Trace_To"));
            translationSubstrings.Add(new TranslationSubstring("Landesschluessel", "State_Key"));
            translationSubstrings.Add(new TranslationSubstring("hat_zweite_Achse", "Has_Second_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Stundenkilometer", "Kilometer_Per_Hour"));
            translationSubstrings.Add(new TranslationSubstring("Horizontkennzahl", "Horizon_Classification_Number"));
            translationSubstrings.Add(new TranslationSubstring("zu_OKSTRA_Objekt", "To_OKSTRA_Object"));
            translationSubstrings.Add(new TranslationSubstring("Einfuegeposition", "Insertion_Position"));
            translationSubstrings.Add(new TranslationSubstring("hat_verallg_Spur", "Has_General_Trace"));
            translationSubstrings.Add(new TranslationSubstring("S_Oekologie.xsd", "S_Ecology.xsd"));
            translationSubstrings.Add(new TranslationSubstring("hat_Sichtweiten", "Has_Sight_Distances"));
            translationSubstrings.Add(new TranslationSubstring("Verziehungsform", "Transition_Style"));
            translationSubstrings.Add(new TranslationSubstring("hat_Achselement", "Has_Horizontal_Alignment_Element"));
            translationSubstrings.Add(new TranslationSubstring("Art_Profillinie", "Type_Profile_Line"));
            translationSubstrings.Add(new TranslationSubstring("Art_Sichtweiten", "Type_Visibilities"));
            translationSubstrings.Add(new TranslationSubstring("Erfassungsdatum", "Entry_Date"));
            translationSubstrings.Add(new TranslationSubstring("ist_Fahrspur_zu", "Is_Driving_Lane_To"));
            translationSubstrings.Add(new TranslationSubstring("Symbolbedeutung", "Symbol_Meaning"));
            translationSubstrings.Add(new TranslationSubstring("Liniengeometrie", "Line_Geometry"));
            translationSubstrings.Add(new TranslationSubstring("Prozent_Neigung", "Percentage_Slope"));
            translationSubstrings.Add(new TranslationSubstring("hat_Hoehe_Linie", "Has_Height_Line"));
            // Art_Sichtweiten appears twice with different English texts, so Distinct keeps both.
            // Only the one applied first takes effect, because the second has nothing left that it
            // may replace. The comparer returns 0 for the two, so which one List.Sort places first
            // is not fixed.
            translationSubstrings.Add(new TranslationSubstring("Art_Sichtweiten", "Type_Sight_Distances"));
            translationSubstrings.Add(new TranslationSubstring("Tangentenlaenge", "Tangent_Lenght"));
            translationSubstrings.Add(new TranslationSubstring("DGM_proprietaer", "DEM_Proprietary"));
            translationSubstrings.Add(new TranslationSubstring("Geschwindigkeit", "Speed"));
            translationSubstrings.Add(new TranslationSubstring("zu_Beschriftung", "To_Label"));
            translationSubstrings.Add(new TranslationSubstring("Strassennummer", "Road_Number"));
            translationSubstrings.Add(new TranslationSubstring("S_Strassennetz", "S_RoadNetwork"));
            translationSubstrings.Add(new TranslationSubstring("Differenzhoehe", "Difference_Height"));
            translationSubstrings.Add(new TranslationSubstring("Farbwert_gruen", "Color_Value_Green"));
            translationSubstrings.Add(new TranslationSubstring("hat_Deckenbuch", "Has_Pavement_Design_Specification"));
            translationSubstrings.Add(new TranslationSubstring("Achshauptpunkt", "Alignment_Master_Point"));
            translationSubstrings.Add(new TranslationSubstring("Dreiecksnummer", "Triangle_Number"));
            translationSubstrings.Add(new TranslationSubstring("Bezugsposition", "Reference_Position"));
            translationSubstrings.Add(new TranslationSubstring("S_Kataster.xsd", "S_Land_Register.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Strassenklasse", "Road_Class"));
            translationSubstrings.Add(new TranslationSubstring("Neigungswinkel", "Inclination"));
            translationSubstrings.Add(new TranslationSubstring("hat_Bruchkante", "Has_Breakline"));
            translationSubstrings.Add(new TranslationSubstring("hat_Querprofil", "Has_Cross_Section"));
            translationSubstrings.Add(new TranslationSubstring("Scheitelradius", "Vertex_Radius"));
            translationSubstrings.Add(new TranslationSubstring("Achselementtyp", "Horizontal_Alignment_Element_Type"));
            translationSubstrings.Add(new TranslationSubstring("von_Deckenbuch", "Of_Pavement_Design_Specification"));
            translationSubstrings.Add(new TranslationSubstring("Multigeometrie", "Multi_Geometry"));
            translationSubstrings.Add(new TranslationSubstring("Punktgeometrie", "Point_Geometry"));
            translationSubstrings.Add(new TranslationSubstring("hat_Ausrundung", "Has_Rounding"));
            translationSubstrings.Add(new TranslationSubstring("Radius_am_Ende", "Radius_At_End"));
            translationSubstrings.Add(new TranslationSubstring("Bestandsstatus", "Inventory_Status"));
            translationSubstrings.Add(new TranslationSubstring("S_Bauwerke.xsd", "S_Buildings.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Sachbearbeiter", "Case_Worker"));
            translationSubstrings.Add(new TranslationSubstring("Farbwert_blau", "Color_Value_Blue"));
            translationSubstrings.Add(new TranslationSubstring("Adresszeile_2", "Address_Line_2"));
            translationSubstrings.Add(new TranslationSubstring("Monat_im_Jahr", "Month_In_Year"));
            translationSubstrings.Add(new TranslationSubstring("Strassenpunkt", "Road_Point"));
            translationSubstrings.Add(new TranslationSubstring("S_Verkehr.xsd", "S_Traffic.xsd"));
            translationSubstrings.Add(new TranslationSubstring("OKSTRA_Objekt", "OKSTRA_Object"));
            translationSubstrings.Add(new TranslationSubstring("hat_Hoehenzug", "Has_Independent_Vertical_Alignment_Trace"));
            translationSubstrings.Add(new TranslationSubstring("Stunde_am_Tag", "Hour_Of_Day"));
            translationSubstrings.Add(new TranslationSubstring("Breite_rechts", "Width_Right"));
            translationSubstrings.Add(new TranslationSubstring("Art_Boeschung", "Type_Embankment"));
            translationSubstrings.Add(new TranslationSubstring("Horizontlinie", "Terrain_Profile"));
            translationSubstrings.Add(new TranslationSubstring("Adresszeile_4", "Address_Line_4"));
            translationSubstrings.Add(new TranslationSubstring("Adresszeile_3", "Address_Line_3"));
            translationSubstrings.Add(new TranslationSubstring("Textbedeutung", "Text_Meaning"));
            translationSubstrings.Add(new TranslationSubstring("hat_Grad_Koor", "Has_VPI_Coor"));
            translationSubstrings.Add(new TranslationSubstring("hat_Gradiente", "Has_Vertical_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("hat_Gegenspur", "Has_Opposite_Trace"));
            translationSubstrings.Add(new TranslationSubstring("Art_Gradiente", "Type_Vertical_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("in_Bruchkante", "In_Breakline"));
            translationSubstrings.Add(new TranslationSubstring("Woche_im_Jahr", "Week_In_Year"));
            translationSubstrings.Add(new TranslationSubstring("S_Unfall.xsd", "S_Accident.xsd"));
            translationSubstrings.Add(new TranslationSubstring("Beschriftung", "Label"));
            translationSubstrings.Add(new TranslationSubstring("verallg_Spur", "General_Trace"));
            translationSubstrings.Add(new TranslationSubstring("Bestandsplan", "As_Completed_Drawing"));
            translationSubstrings.Add(new TranslationSubstring("hat_Dreiecke", "Has_Triangles"));
            translationSubstrings.Add(new TranslationSubstring("Postleitzahl", "Postcode"));
            translationSubstrings.Add(new TranslationSubstring("hat_QP_Punkt", "Has_CS_Point"));
            translationSubstrings.Add(new TranslationSubstring("hat_QN_Punkt", "Has_CS_Point"));
            translationSubstrings.Add(new TranslationSubstring("RGB_Farbwert", "RGB_Color_Value"));
            translationSubstrings.Add(new TranslationSubstring("S_Topografie", "S_Topography"));
            translationSubstrings.Add(new TranslationSubstring("Netzfunktion", "Net_Function"));
            translationSubstrings.Add(new TranslationSubstring("Breite_links", "Width_Left"));
            translationSubstrings.Add(new TranslationSubstring("Landesnummer", "State_Number"));
            translationSubstrings.Add(new TranslationSubstring("hat_HZ_Punkt", "Has_IVAT_Point"));
            translationSubstrings.Add(new TranslationSubstring("Schrifthoehe", "Font_Size"));
            translationSubstrings.Add(new TranslationSubstring("Hochbordspur", "Curb_Step_Trace"));
            translationSubstrings.Add(new TranslationSubstring("Objektklasse", "Object_Class"));
            translationSubstrings.Add(new TranslationSubstring("hat_HB_Punkt", "Has_Curb_Step_Point"));
            translationSubstrings.Add(new TranslationSubstring("Schriftfarbe", "Font_Color"));
            translationSubstrings.Add(new TranslationSubstring("Tag_im_Monat", "Day_In_Month"));
            translationSubstrings.Add(new TranslationSubstring("hat_BR_Punkt", "Has_LB_Point"));
            translationSubstrings.Add(new TranslationSubstring("hat_Hor_Koor", "Has_Hor_Coor"));
            translationSubstrings.Add(new TranslationSubstring("Beschreibung", "Description"));
            translationSubstrings.Add(new TranslationSubstring("Farbwert_rot", "Color_Value_Red"));
            translationSubstrings.Add(new TranslationSubstring("hat_Fahrspur", "Has_Driving_Lane"));
            translationSubstrings.Add(new TranslationSubstring("Profillinie", "Profile_Line"));
            translationSubstrings.Add(new TranslationSubstring("hat_SW_Koor", "Has_SD_Coor"));
            translationSubstrings.Add(new TranslationSubstring("Breitenband", "Lane_Border"));
            translationSubstrings.Add(new TranslationSubstring("Achselement", "Horizontal_Alignment_Element"));
            translationSubstrings.Add(new TranslationSubstring("abs_Abstand", "ABS_Distance"));
            translationSubstrings.Add(new TranslationSubstring("gueltig_von", "Valid_From"));
            translationSubstrings.Add(new TranslationSubstring("hat_Strecke", "Has_Stretch"));
            translationSubstrings.Add(new TranslationSubstring("Systemdatum", "System_Date"));
            translationSubstrings.Add(new TranslationSubstring("Bezeichnung", "Name"));
            translationSubstrings.Add(new TranslationSubstring("Sichtweiten", "Sight_Distances"));
            translationSubstrings.Add(new TranslationSubstring("Querneigung", "Slope"));
            translationSubstrings.Add(new TranslationSubstring("Hoehe_unten", "Height_Bottom"));
            translationSubstrings.Add(new TranslationSubstring("Hoehe_Linie", "Height_Line"));
            translationSubstrings.Add(new TranslationSubstring("Adressdaten", "Address_Data"));
            translationSubstrings.Add(new TranslationSubstring("gueltig_bis", "Valid_Until"));
            translationSubstrings.Add(new TranslationSubstring("Punktnummer", "Point_Number"));
            translationSubstrings.Add(new TranslationSubstring("undeutlich", "Fuzzy"));
            translationSubstrings.Add(new TranslationSubstring("Elementtyp", "Element_Type"));
            translationSubstrings.Add(new TranslationSubstring("hat_V_Koor", "Has_V_Coor"));
            translationSubstrings.Add(new TranslationSubstring("in_Dreieck", "In_Triangle"));
            translationSubstrings.Add(new TranslationSubstring("hat_Punkte", "Has_Points"));
            translationSubstrings.Add(new TranslationSubstring("zu_Strasse", "To_Road"));
            translationSubstrings.Add(new TranslationSubstring("ASB_Objekt", "ASB_Object"));
            translationSubstrings.Add(new TranslationSubstring("Drehwinkel", "Rotation_Angle"));
            translationSubstrings.Add(new TranslationSubstring("Hoehe_fest", "Height_fixed"));
            translationSubstrings.Add(new TranslationSubstring("Querprofil", "Cross_Section"));
            translationSubstrings.Add(new TranslationSubstring("Ausrundung", "Rounding"));
            translationSubstrings.Add(new TranslationSubstring("Spurnummer", "Trace_Number"));
            translationSubstrings.Add(new TranslationSubstring("Deckenbuch", "Pavement_Design_Specification"));
            translationSubstrings.Add(new TranslationSubstring("Bruchkante", "Breakline"));
            translationSubstrings.Add(new TranslationSubstring("hat_Symbol", "Has_Symbol"));
            translationSubstrings.Add(new TranslationSubstring("Schriftart", "Font_Type"));
            translationSubstrings.Add(new TranslationSubstring("Hoehe_oben", "Height_Top"));
            translationSubstrings.Add(new TranslationSubstring("Berechnung", "Calculation"));
            translationSubstrings.Add(new TranslationSubstring("hat_Achse", "Has_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Gradiente", "Vertical_Alignment"));
            // Identity pairs still go through Apply's replacement, which flags their characters,
            // so no shorter entry can change that span afterwards. For example, the 7-character
            // Station pair finds the first seven characters of Station_2 already flagged.
            translationSubstrings.Add(new TranslationSubstring("Station_2", "Station_2"));
            translationSubstrings.Add(new TranslationSubstring("hat_Punkt", "Has_Point"));
            translationSubstrings.Add(new TranslationSubstring("Hoehenzug", "Independent_Vertical_Alignment_Trace"));
            translationSubstrings.Add(new TranslationSubstring("Boeschung", "Embankment"));
            translationSubstrings.Add(new TranslationSubstring("von_Achse", "Of_Horizontal_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("S_Entwurf", "S_Design"));
            translationSubstrings.Add(new TranslationSubstring("RGB_Farbe", "RGB_Color"));
            translationSubstrings.Add(new TranslationSubstring("Parameter", "Parameter"));
            translationSubstrings.Add(new TranslationSubstring("hat_Kehle", "Has_Fillet"));
            translationSubstrings.Add(new TranslationSubstring("Grad_Koor", "VPI_Coor"));
            translationSubstrings.Add(new TranslationSubstring("Art_Achse", "Type_Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Station_1", "Station_1"));
            translationSubstrings.Add(new TranslationSubstring("QN_Punkt", "CS_Point"));
            translationSubstrings.Add(new TranslationSubstring("Textfeld", "Text_Box"));
            translationSubstrings.Add(new TranslationSubstring("Postfach", "Mailbox"));
            translationSubstrings.Add(new TranslationSubstring("Sekunden", "Seconds"));
            translationSubstrings.Add(new TranslationSubstring("von_Spur", "Of_Trace"));
            translationSubstrings.Add(new TranslationSubstring("Richtung", "Direction"));
            translationSubstrings.Add(new TranslationSubstring("HZ_Punkt", "IVAT_Point"));
            translationSubstrings.Add(new TranslationSubstring("BR_Punkt", "LB_Point"));
            translationSubstrings.Add(new TranslationSubstring("Hor_Koor", "Terrain_Profile_Coor"));
            translationSubstrings.Add(new TranslationSubstring("HB_Punkt", "Curb_Step_Point"));
            translationSubstrings.Add(new TranslationSubstring("Langtext", "Long_Description"));
            translationSubstrings.Add(new TranslationSubstring("Einheit", "Unit"));
            // The standalone word catches the uses that the longer simpleType and type-attribute
            // entries above have not already covered.
            translationSubstrings.Add(new TranslationSubstring("Groesse", "Size"));
            translationSubstrings.Add(new TranslationSubstring("Minuten", "Minutes"));
            translationSubstrings.Add(new TranslationSubstring("Strasse", "Road"));
            translationSubstrings.Add(new TranslationSubstring("Stunden", "Hours"));
            translationSubstrings.Add(new TranslationSubstring("SW_Koor", "SD_Coor"));
            translationSubstrings.Add(new TranslationSubstring("Station", "Station"));
            translationSubstrings.Add(new TranslationSubstring("Uhrzeit", "Time"));
            translationSubstrings.Add(new TranslationSubstring("Dreieck", "Triangle"));
            translationSubstrings.Add(new TranslationSubstring("Art_DGM", "Type_DEM"));
            translationSubstrings.Add(new TranslationSubstring("Kennung", "Identifier"));
            translationSubstrings.Add(new TranslationSubstring("Abstand", "Distance"));
            translationSubstrings.Add(new TranslationSubstring("Trasse", "Road_Design"));
            translationSubstrings.Add(new TranslationSubstring("Kasten", "Box"));
            translationSubstrings.Add(new TranslationSubstring("Status", "Status"));
            translationSubstrings.Add(new TranslationSubstring("Breite", "Width"));
            translationSubstrings.Add(new TranslationSubstring("V_Koor", "V_Coor"));
            translationSubstrings.Add(new TranslationSubstring("Monate", "Months"));
            translationSubstrings.Add(new TranslationSubstring("in_DGM", "In_DEM"));
            translationSubstrings.Add(new TranslationSubstring("Laenge", "Length"));
            translationSubstrings.Add(new TranslationSubstring("FachId", "Technical_Id"));
            translationSubstrings.Add(new TranslationSubstring("Hoehe", "Height"));
            translationSubstrings.Add(new TranslationSubstring("Kehle", "Fillet"));
            translationSubstrings.Add(new TranslationSubstring("Achse", "Alignment"));
            translationSubstrings.Add(new TranslationSubstring("Jahre", "Years"));
            translationSubstrings.Add(new TranslationSubstring("Titel", "Title"));
            translationSubstrings.Add(new TranslationSubstring("Datum", "Date"));
            translationSubstrings.Add(new TranslationSubstring("Monat", "Month"));
            translationSubstrings.Add(new TranslationSubstring("Meter", "Meter"));
            translationSubstrings.Add(new TranslationSubstring("Land", "State"));
            translationSubstrings.Add(new TranslationSubstring("Tage", "Days"));
            translationSubstrings.Add(new TranslationSubstring("Text", "Text"));
            translationSubstrings.Add(new TranslationSubstring("Spur", "Trace"));
            translationSubstrings.Add(new TranslationSubstring("Jahr", "Year"));
            translationSubstrings.Add(new TranslationSubstring("Tag", "Day"));
            translationSubstrings.Add(new TranslationSubstring("DGM", "DEM"));
            // Three-character entries such as Ort, Tag and DGM match anywhere inside any text, not
            // just whole words, and are case-sensitive. They apply wherever no longer entry has
            // already flagged the characters.
            translationSubstrings.Add(new TranslationSubstring("Ort", "Location"));

            //Sorts list from longest to shortest germansubstring
            translationSubstrings.Sort(new TranslationSubstringLengthSorter());
            // Distinct removes pairs that are equal under Equals, meaning the same German and the
            // same English text, and uses GetHashCode to do so, so every pair here must have
            // non-null strings. It keeps the first pair of each equal group, pairs that share only
            // a German text both stay, and ToList returns the result as a new list.
            List<TranslationSubstring> distinctTranslationSubstrings = translationSubstrings.Distinct().ToList();
            return distinctTranslationSubstrings;
        }

    }
}
