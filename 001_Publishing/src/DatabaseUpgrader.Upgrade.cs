/*
 * Upgrades the open database from the version recorded in a version-log row to the current schema
 * and data layout. The dotted version text built from that row is looked up in a table of resolved
 * key strings, and the key's position is mapped to a step number through StepFirstKeys. Every
 * block whose step number is at or above that step then runs, in source order. Each block is a
 * fixed batch of resolved command texts, sometimes with row-by-row rewrites read through
 * clsConnection and DatabaseHelper. The small helpers below resolve resource ids with
 * ResourceStrings.ResolveString and send the result to clsConnection.ExecuteCommand, sometimes
 * choosing the text by provider through the blnSQL flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using Microsoft.Win32;
using Publishing;

internal sealed partial class DatabaseUpgrader
{
    /// <summary>
    /// Resource ids of the version strings that Upgrade recognises, 405 of them. An id's position
    /// in this array becomes its index in the lookup built at the start of Upgrade, and
    /// StepFirstKeys refers to these positions. Reordering or inserting ids therefore shifts every
    /// later index and moves versions into different steps.
    /// </summary>
    private static readonly int[] VersionKeyIds =
    {
        -1285048762, -1285048784, -1285048798, -1285048788, -1285048802, -1285048824, -1285049862, -1285049884, -1285049898, -1285049920,
        -1285049934, -1285049949, -1285049940, -1285049955, -1285049970, -1285049985, -1285050008, -1285050023, -1285050038, -1285050053,
        -1285050076, -1285050091, -1285050106, -1285050121, -1285050144, -1285050159, -1285050174, -1285050189, -1285050180, -1285050195,
        -1285050210, -1285050225, -1285050248, -1285050263, -1285050278, -1285050293, -1285050316, -1285050331, -1285050346, -1285050361,
        -1285049360, -1285049375, -1285049390, -1285049405, -1285049395, -1285049409, -1285049431, -1285049445, -1285049467, -1285049481,
        -1285049503, -1285049517, -1285049507, -1285049522, -1285049537, -1285049560, -1285049575, -1285049590, -1285049605, -1285049628,
        -1285049643, -1285049658, -1285049673, -1285049696, -1285049711, -1285049726, -1285049741, -1285049732, -1285049747, -1285049762,
        -1285049777, -1285049800, -1285049815, -1285049830, -1285049845, -1285046796, -1285046811, -1285046826, -1285046841, -1285046864,
        -1285046879, -1285046894, -1285046909, -1285046900, -1285046915, -1285046930, -1285046945, -1285046968, -1285046983, -1285046998,
        -1285047013, -1285047036, -1285047051, -1285047066, -1285047081, -1285047104, -1285047119, -1285047134, -1285047149, -1285047140,
        -1285047155, -1285047170, -1285047185, -1285047208, -1285047223, -1285047238, -1285047253, -1285047276, -1285047291, -1285046282,
        -1285046297, -1285046320, -1285046335, -1285046350, -1285046365, -1285046356, -1285046371, -1285046386, -1285046401, -1285046424,
        -1285046439, -1285046454, -1285046469, -1285046492, -1285046507, -1285046522, -1285046537, -1285046560, -1285046575, -1285046590,
        -1285046605, -1285046596, -1285046611, -1285046626, -1285046648, -1285046662, -1285046684, -1285046698, -1285046720, -1285046734,
        -1285046724, -1285046738, -1285046760, -1285046774, -1285047813, -1285047836, -1285047851, -1285047866, -1285047881, -1285047904,
        -1285047919, -1285047933, -1285047923, -1285047937, -1285047959, -1285047973, -1285047995, -1285048009, -1285048031, -1285048045,
        -1285048035, -1285048050, -1285048065, -1285048088, -1285048103, -1285048118, -1285048133, -1285048156, -1285048171, -1285048186,
        -1285048201, -1285048224, -1285048239, -1285048254, -1285048269, -1285048260, -1285048275, -1285048289, -1285048311, -1285047301,
        -1285047323, -1285047337, -1285047359, -1285047373, -1285047363, -1285047377, -1285047399, -1285047414, -1285047429, -1285047452,
        -1285047467, -1285047482, -1285047497, -1285047520, -1285047535, -1285047550, -1285047565, -1285047556, -1285047571, -1285047586,
        -1285047601, -1285047624, -1285047639, -1285047654, -1285047669, -1285047692, -1285047707, -1285047722, -1285047737, -1285047760,
        -1285047775, -1285047790, -1285047780, -1285047794, -1285044744, -1285044758, -1285044780, -1285044794, -1285044816, -1285044830,
        -1285044820, -1285044834, -1285044856, -1285044870, -1285044892, -1285044906, -1285044928, -1285044942, -1285044932, -1285044946,
        -1285044968, -1285044982, -1285045004, -1285045018, -1285045040, -1285045054, -1285045044, -1285045059, -1285045074, -1285045089,
        -1285045112, -1285045127, -1285045142, -1285045157, -1285045180, -1285045195, -1285045209, -1285045231, -1285045245, -1285045235,
        -1285044225, -1285044247, -1285044261, -1285044283, -1285044297, -1285044319, -1285044334, -1285044324, -1285044338, -1285044360,
        -1285044374, -1285044396, -1285044410, -1285044432, -1285044446, -1285044436, -1285044450, -1285044465, -1285044488, -1285044503,
        -1285044518, -1285044533, -1285044556, -1285044571, -1285044586, -1285044601, -1285044624, -1285044639, -1285044654, -1285044669,
        -1285044659, -1285044673, -1285044695, -1285044709, -1285044731, -1285045769, -1285045791, -1285045805, -1285045795, -1285045809,
        -1285045831, -1285045845, -1285045867, -1285045881, -1285045903, -1285045917, -1285045907, -1285045921, -1285045943, -1285045957,
        -1285045979, -1285045993, -1285046015, -1285046029, -1285046019, -1285046033, -1285046055, -1285046069, -1285046092, -1285046107,
        -1285046122, -1285046144, -1285046158, -1285046148, -1285046162, -1285046184, -1285046198, -1285046220, -1285046234, -1285046256,
        -1285046270, -1285045261, -1285045252, -1285045267, -1285045282, -1285045297, -1285045320, -1285045335, -1285045350, -1285045365,
        -1285045388, -1285045403, -1285045418, -1285045433, -1285045456, -1285045471, -1285045486, -1285045501, -1285045492, -1285045507,
        -1285045521, -1285045543, -1285045557, -1285045579, -1285045593, -1285045615, -1285045629, -1285045619, -1285045633, -1285045655,
        -1285045670, -1285045685, -1285045708, -1285045723, -1285045738, -1285045753, -1285042704, -1285042719, -1285042734, -1285042749,
        -1285042740, -1285042755, -1285042770, -1285042785, -1285042808, -1285042823, -1285042837, -1285042859, -1285042873, -1285042895,
        -1285042909, -1285042899, -1285042913, -1285042935, -1285042950, -1285042965, -1285042988, -1285043003, -1285043018, -1285043033,
        -1285043056, -1285043071, -1285043085, -1285043075, -1285043089, -1285043111, -1285043125, -1285043147, -1285043161, -1285043183,
        -1285043197, -1285043187, -1285042178, -1285042193, -1285042216, -1285042231, -1285042246, -1285042261, -1285042284, -1285042299,
        -1285042314, -1285042329, -1285042352, -1285042367, -1285042382
    };

    // Index of the first version key that starts at each upgrade step.
    private static readonly int[] StepFirstKeys =
    {
        0, 1, 2, 3, 4, 5, 6, 7, 8, 9,
        10, 12, 16, 18, 19, 20, 21, 22, 23, 24,
        25, 26, 27, 28, 29, 30, 42, 44, 45, 48,
        49, 50, 52, 57, 58, 61, 64, 73, 79, 82,
        83, 84, 87, 104, 108, 109, 113, 115, 122, 136,
        138, 139, 141, 143, 147, 150, 151, 153, 154, 155,
        156, 158, 159, 160, 163, 164, 165, 166, 170, 171,
        172, 173, 174, 175, 176, 178, 179, 186, 190, 203,
        204, 208, 213, 214, 215, 217, 218, 219, 220, 221,
        222, 223, 224, 225, 226, 229, 230, 231, 232, 233,
        234, 235, 236, 237, 240, 241, 243, 244, 247, 251,
        253, 258, 265, 271, 272, 273, 274, 278, 284, 296,
        298, 306, 318, 319, 320, 327, 328, 329, 333, 336,
        342, 366, 368, 369, 370, 371, 372, 381, 382, 383,
        393, 396, 400, 404
    };

    /// <summary>
    /// Returns true on every normal return, including when the passed version is not recognised and
    /// nothing is run. blnOK is never changed, so an error can only reach the caller as an
    /// exception thrown by one of the commands or conversions.
    /// </summary>
    internal static bool Upgrade(PublishingDataSet.solvoliaSysVerRow drVerLog)
    {
        bool blnOK = true;
        // Read once and passed to ExecFor and to the provider-specific choices below. Each of
        // those picks one of two resolved texts from this flag.
        bool blnSQL = clsConnection.IsSQL();
        // The four version parts are joined with one resolved separator. The result must match a
        // resolved entry of VersionKeyIds exactly, character for character, or the lookup below
        // fails and no step runs.
        string strPassedVersion = string.Concat(new string[]
        {
            drVerLog.MajorVer.ToString(), Res(-1285331270),
            drVerLog.MinorVer.ToString(), Res(-1285331270),
            drVerLog.BuildPart.ToString(), Res(-1285331270),
            drVerLog.PrivatePart.ToString()
        });
        Assembly a = Assembly.GetExecutingAssembly();
        string appPath = a.Location;

        // ProductVersion is read from the executing assembly's file on disk. It is used only in
        // the splash status text beside the passed version.
        FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(appPath);
        SplashScreen.ShowStatus(Res(-1285048726) + strPassedVersion + Res(-1285048743) + fvi.ProductVersion.ToString() + Environment.NewLine + Res(-1285308296));

        // The text-to-index map is built only when LookupTables.TypeCodes is still null. It is
        // then kept there, so later calls reuse it instead of resolving all 405 ids again.
        if (LookupTables.TypeCodes == null)
        {
            Dictionary<string, int> codes = new Dictionary<string, int>(VersionKeyIds.Length);
            for (int i = 0; i < VersionKeyIds.Length; i++)
            {
                // Dictionary.Add throws ArgumentException on a duplicate key, so every resolved
                // version string must be distinct. The value stored for each string is its
                // position in VersionKeyIds.
                codes.Add(Res(VersionKeyIds[i]), i);
            }
            LookupTables.TypeCodes = codes;
        }

        int index;
        // An unrecognised version string returns true immediately. No block runs and no flag is
        // set.
        if (!LookupTables.TypeCodes.TryGetValue(strPassedVersion, out index))
            return blnOK;

        // The step is the last position in StepFirstKeys whose entry is at or below the key index.
        // For example, index 11 gives step 10, because entry 10 is 10 and entry 11 is 12. Index 0
        // gives step 0, and index 404 gives step 143, the last block.
        int step = 0;
        while (step + 1 < StepFirstKeys.Length && StepFirstKeys[step + 1] <= index)
            step++;

        // One scratch variable holds the built command text. Many blocks overwrite it and pass it
        // straight to ExecuteCommand.
        string strSQLIL;

        // These ifs are not exclusive: every block numbered at or above the computed step runs, in
        // source order. A database found at step 140 therefore runs blocks 140, 141, 142 and 143.
        // Later blocks can rely on the structures that earlier blocks create.
        if (step <= 0)
        {
            ExecAll(-1285042397, -1285042433, -1285042501, -1285042565);
        }
        if (step <= 1)
        {
            Exec(-1285042640);
        }
        if (step <= 2)
        {
            ExecAll(-1285042675, -1285043791);
        }
        if (step <= 3)
        {
            ExecAll(-1285043844, -1285043933, -1285043999, -1285044040, -1285044082, -1285044136, -1285044179,
                -1285043222, -1285043285, -1285043355, -1285043422, -1285043462, -1285043530);
        }
        if (step <= 4)
        {
            ExecAll(-1285043600, -1285043639);
        }
        if (step <= 5)
        {
            Exec(-1285043682);
        }
        if (step <= 6)
        {
            ExecAll(-1285040685, -1285040747, -1285040839, -1285040901, -1285040967, -1285041068);
        }
        if (step <= 7)
        {
            ExecAll(-1285041135, -1285040174, -1285040209, -1285040276, -1285040339, -1285040422, -1285040491, -1285040548);
        }
        if (step <= 8)
        {
            ExecAll(-1285040620, -1285041712, -1285041792, -1285041832, -1285041893, -1285041975, -1285042048, -1285042110, -1285041161);
        }
        if (step <= 9)
        {
            ExecAll(-1285041201, -1285041274, -1285041336, -1285041395, -1285041459, -1285041524, -1285041614,
                -1285038601, -1285038665, -1285038730, -1285038793, -1285038860, -1285038917, -1285038983, -1285039042,
                -1285038110, -1285038175, -1285038233, -1285038297, -1285038357, -1285038425, -1285038472, -1285038529,
                -1285039645, -1285039710, -1285039776, -1285039840, -1285039900, -1285039961, -1285040020, -1285040105,
                -1285039143, -1285039232, -1285039293, -1285039331, -1285039394, -1285039458, -1285039528, -1285039596,
                -1285036586, -1285036649, -1285036713, -1285036778, -1285036841, -1285036910, -1285036972, -1285037029,
                -1285036073, -1285036139, -1285036197, -1285036257, -1285036349, -1285036385);
        }
        if (step <= 10)
        {
            ExecAll(-1285036449, -1285036515);
        }
        if (step <= 11)
        {
            ExecAll(-1285037608, -1285037670);
        }
        if (step <= 12)
        {
            Exec(-1285037718);
        }
        if (step <= 13)
        {
            ExecAll(-1285037781, -1285037078, -1285037378, -1285034506, -1285034592, -1285034718, -1285034806, -1285034878, -1285034935);
            // The four restrictions follow the OLE DB Tables schema rowset order: catalog, schema,
            // table name, table type. Only the name and the type are filled here.
            object[] restrictions = new object[4];
            restrictions[2] = Res(-1285388059);
            restrictions[3] = Res(-1285034990);
            DataTable tSchema = clsConnection.GetConnection().GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restrictions);
            // The follow-up work runs only when no table matching that name and type exists. That
            // lets this block be repeated without redoing the work.
            if (tSchema.Rows.Count == 0)
            {
                restrictions = new object[4];
                restrictions[3] = Res(-1285034978);
                tSchema = clsConnection.GetConnection().GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restrictions);
                // The second query restricts only the table type. Column 2 of the Tables rowset is
                // the table name. Each name starting with the resolved prefix gets its own
                // command, built from a resolved command start plus the name.
                foreach (DataRow rp in tSchema.Rows)
                {
                    string strOPnd = rp[2].ToString();
                    if (strOPnd.StartsWith(Res(-1285034997)))
                    {
                        clsConnection.ExecuteCommand(Res(-1285048591) + strOPnd);
                    }
                }
                Exec(-1285033999);
            }
        }
        if (step <= 14)
        {
            ExecAll(-1285034121, -1285034192, -1285034255, -1285034291, -1285034359, -1285034424, -1285034481,
                -1285035574, -1285035673, -1285035715, -1285035790, -1285035845, -1285035917, -1285035961, -1285036001,
                -1285035026, -1285035118);
        }
        if (step <= 15)
        {
            ExecAll(-1285035174, -1285035262);
        }
        if (step <= 16)
        {
            ExecAll(-1285035320, -1285035379, -1285035475);
        }
        if (step <= 17)
        {
            ExecAll(-1285032470, -1285032529, -1285032617, -1285032702, -1285032784, -1285032842);
        }
        if (step <= 18)
        {
            Exec(-1285039458);
        }
        if (step <= 19)
        {
            ExecAll(-1285032897, -1285031966);
        }
        if (step <= 20)
        {
            ExecAll(-1285032024, -1285032085, -1285032157, -1285032198);
        }
        if (step <= 21)
        {
            Exec(-1285032242);
        }
        if (step <= 22)
        {
            ExecAll(-1285033116, -1285033171);
        }
        if (step <= 23)
        {
            ExecAll(-1285033260, -1285033321, -1285033386, -1285033452, -1285030439, -1285030505);
        }
        if (step <= 24)
        {
            Exec(-1285030547);
        }
        if (step <= 25)
        {
            Exec(-1285030614);
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285030690));
            // One command is run per row of the query result, with the row's name value placed
            // between two resolved strings.
            foreach (DataRow r in t.Rows)
            {
                string strName = r[Res(-1285352267)].ToString();
                clsConnection.ExecuteCommand(Res(-1285030749) + strName + Res(-1285030799));
            }
        }
        if (step <= 26)
        {
            ExecAll(-1285030814, -1285030880);
        }
        if (step <= 27)
        {
            ExecAll(-1285029911, -1285029969, -1285030040, -1285030121, -1285030183, -1285030270, -1285030329);
        }
        if (step <= 28)
        {
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285030353));
            // The three commands run only when the queried result lacks the resolved column.
            // Running this block against a database that already has that column changes nothing.
            if (!t.Columns.Contains(Res(-1285336586)))
            {
                ExecAll(-1285030388, -1285031474, -1285031543);
            }
            t.Dispose();
        }
        if (step <= 29)
        {
            Exec(-1285031723);
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285031783));
            foreach (DataRow r in t.Rows)
            {
                int intFirst = Convert.ToInt32(r[Res(-1285308985)]);
                int intSecond = Convert.ToInt32(r[Res(-1285341809)]);
                int intType;
                // Picks a code from the signs of the two values. second ≥ 0 with first ≥ 0 gives
                // 1, and second ≥ 0 with first < 0 gives 2. second < 0 with first ≤ 0 gives 3, and
                // second < 0 with first > 0 gives 4. For example, first 5 and second -2 gives 4,
                // and first 0 and second 0 gives 1.
                if (intSecond >= 0)
                {
                    intType = intFirst >= 0 ? 1 : 2;
                }
                else if (intFirst <= 0)
                {
                    intType = 3;
                }
                else
                {
                    intType = 4;
                }
                // The code and the row's key value are embedded as text in an update-style
                // command, one command per row.
                strSQLIL = Res(-1285031839) + intType.ToString() + Res(-1285031894) + r[Res(-1285382246)].ToString() + Res(-1285341036);
                clsConnection.ExecuteCommand(strSQLIL);
            }
            t.Dispose();
        }
        if (step <= 30)
        {
            ExecAll(-1285030941, -1285030997);
        }
        if (step <= 31)
        {
            ExecAll(-1285031082, -1285031143, -1285031201);
        }
        if (step <= 32)
        {
            ExecAll(-1285031280, -1285031330, -1285031413, -1285093968, -1285094020);
        }
        if (step <= 33)
        {
            ExecAll(-1285094231, -1285094320, -1285094372, -1285093440);
        }
        if (step <= 34)
        {
            ExecAll(-1285093496, -1285093592, -1285093649, -1285093714, -1285093779, -1285093869);
        }
        if (step <= 35)
        {
            ExecAll(-1285094958, -1285095068, -1285095261);
        }
        if (step <= 36)
        {
            Exec(-1285095409);
        }
        if (step <= 37)
        {
            ExecAll(-1285094449, -1285094514, -1285094675, -1285094722, -1285094789, -1285094858, -1285094900, -1285091873, -1285091938);
        }
        if (step <= 38)
        {
            ExecAll(-1285092002, -1285092102);
        }
        if (step <= 39)
        {
            ExecAll(-1285092245, -1285092292, -1285091357, -1285091406, -1285091441, -1285091519, -1285091583, -1285091641);
            // Only sets the class flag RebuildSchema. Upgrade itself never reads it, and several
            // later blocks set it again.
            RebuildSchema = true;
        }
        if (step <= 40)
        {
            ExecAll(-1285091703, -1285091765);
        }
        if (step <= 41)
        {
            Exec(-1285091834);
            // int.MaxValue is appended as its decimal text, 2147483647.
            clsConnection.ExecuteCommand(Res(-1285092916) + int.MaxValue);
            ExecAll(-1285093024, -1285093116, -1285093208, -1285093300, -1285092400, -1285092492, -1285092584, -1285092676, -1285092800);
        }
        if (step <= 42)
        {
            ExecAll(-1285092862, -1285089847);
        }
        if (step <= 43)
        {
            ExecAll(-1285089927, -1285089970);
        }
        if (step <= 44)
        {
            Exec(-1285089970);
        }
        if (step <= 45)
        {
            Exec(-1285090018);
        }
        if (step <= 46)
        {
            RebuildSchema = true;
        }
        if (step <= 47)
        {
            Exec(-1285090162);
        }
        if (step <= 48)
        {
            ExecAll(-1285090232, -1285090290, -1285089331, -1285089394, -1285089464);
            RebuildSchema = true;

            // The line rows are read through an adapter with a command builder so they can be
            // written back by daLines.Update. daHeaders is never used to fill; tHeaders is filled
            // row-group by row-group below, and daHeaders only writes its changes back.
            DataTable tLines = new DataTable();
            OleDbDataAdapter daLines = new OleDbDataAdapter(Res(-1285089522), clsConnection.GetConnection());
            clsConnection.CreateCommandBuilder(daLines, clsConnection.GetConnection());
            daLines.Fill(tLines);
            DataTable tHeaders = new DataTable();
            OleDbDataAdapter daHeaders = new OleDbDataAdapter(Res(-1285089710), clsConnection.GetConnection());
            clsConnection.CreateCommandBuilder(daHeaders, clsConnection.GetConnection());
            DataRow rHeader = null;
            foreach (DataRow r in tLines.Rows)
            {
                // DataRowCollection.Find needs a primary key, which is set only after the first
                // fill. The Count check keeps Find from being called on the still keyless, empty
                // table on the first pass.
                if (tHeaders.Rows.Count > 0)
                    rHeader = tHeaders.Rows.Find(Convert.ToInt32(r[Res(-1285330263)]));
                else
                    rHeader = null;
                if (rHeader == null)
                {
                    // A header not yet loaded is queried by the line's key, and the table then
                    // gets its key column as primary key once. The same id is then looked up
                    // again.
                    clsConnection.FillTableFromQuery(tHeaders, Res(-1285552368) + r[Res(-1285330263)].ToString());
                    if (tHeaders.PrimaryKey.Length == 0)
                    {
                        tHeaders.PrimaryKey = new DataColumn[] { tHeaders.Columns[Res(-1285330263)] };
                    }
                    rHeader = tHeaders.Rows.Find(Convert.ToInt32(r[Res(-1285330263)]));
                }
                // The stored total is the sum of the two price columns before they are
                // overwritten. It is compared with the new total below.
                double douPriceEach = (double)r[Res(-1285386289)] + (double)r[Res(-1285386307)];
                // The casts unbox, so each scalar must come back as a boxed double. Any other
                // numeric type, or null, throws instead of converting.
                double douExGST = (double)DatabaseHelper.ExecuteScalarOrNull(Res(-1285089715) + r[Res(-1285387185)].ToString());
                double douGST = (double)DatabaseHelper.ExecuteScalarOrNull(Res(-1285090832) + r[Res(-1285387185)].ToString());
                double douNoUnitBuy = Convert.ToDouble(r[Res(-1285350985)]);
                // Only the sign of the unit count is applied to the ex-tax value, while the tax
                // value is multiplied by the full count. For example, exGST 20, GST 2 and count -3
                // give -20 and -6.
                double douNewExGST = douExGST * (douNoUnitBuy < 0d ? -1 : 1);
                double douNewGST = douGST * douNoUnitBuy;
                r[Res(-1285386289)] = douNewExGST;
                r[Res(-1285386307)] = douNewGST;
                // The header column absorbs the change in total, using exact floating-point
                // comparison. For example, an old total of 10 + 1 = 11 and a new total of -20 + -6
                // = -26 add -37 to the header value.
                if (douPriceEach != douNewExGST + douNewGST)
                {
                    double douPICom = (double)rHeader[Res(-1285380944)];
                    rHeader[Res(-1285380944)] = douPICom + (douNewExGST + douNewGST - douPriceEach);
                }
            }
            // Lines are written before headers. Both adapters are disposed only after both
            // updates, and an exception in either update skips the disposals.
            daLines.Update(tLines);
            daHeaders.Update(tHeaders);
            daLines.Dispose();
            daHeaders.Dispose();
        }
        if (step <= 49)
        {
            Exec(-1285090889);
            // Inserts come from the shared report query, using the two given resolved strings as
            // the opening and the separator.
            CopyReportRows(-1285090454, -1285090672);

            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285090674));
            foreach (DataRow r in t.Rows)
            {
                // The values are passed with column 6 before column 5, and two resolved constants
                // are placed between the row's values. BuildValues keeps this exact order in the
                // command.
                strSQLIL = BuildValues(-1285090454, -1285090672,
                    r[0].ToString(), Res(-1285088055), r[1].ToString(), r[2].ToString(), Res(-1285536851),
                    r[3].ToString(), r[4].ToString(), r[6].ToString(), r[5].ToString());
                clsConnection.ExecuteCommand(strSQLIL);
            }

            // Passing false makes FillDefaultMatrix keep any non-null scalar, including a DBNull
            // value, as the cell value.
            FillDefaultMatrix(Res(-1285088205), false);

            Exec(-1285087561);
            // One command is run per id in this list, with the resolved text wrapped between a
            // fixed start and end. Several ids appear twice, so their commands run twice.
            int[] strsClm =
            {
                -1285087640, -1285087694, -1285087716, -1285088814, -1285087640, -1285088824, -1285088860, -1285088814,
                -1285088866, -1285088922, -1285088922, -1285088960, -1285088824, -1285088961, -1285088996
            };
            foreach (int intClm in strsClm)
            {
                clsConnection.ExecuteCommand(Res(-1285089049) + Res(intClm) + Res(-1285539498));
            }
            Exec(-1285089089);
            // Runs one command per comma-separated group of three values in the resolved list; see
            // ExecTriples.
            ExecTriples(-1285089243);
        }
        if (step <= 50)
        {
            Exec(-1285085245);
        }
        if (step <= 51)
        {
            ExecAll(-1285085388, -1285085454, -1285085517, -1285085614, -1285085672, -1285086777, -1285086834);
            ExecTriples(-1285086923);
            ExecAll(-1285087198, -1285086234, -1285086336, -1285086386);
        }
        if (step <= 52)
        {
            Exec(-1285086508);
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285086565));
            foreach (DataRow r in t.Rows)
            {
                string strFirst = r[0].ToString();
                string strSecond = r[1].ToString();
                // The command embeds the second column before the first, one command per row.
                clsConnection.ExecuteCommand(Res(-1285083734) + strSecond + Res(-1285083826) + strFirst + Res(-1285341036));
            }
        }
        if (step <= 53)
        {
            Exec(-1285083873);
            // The resolved list is read as name/value pairs. It must hold an even count of
            // comma-separated parts, because index i + 1 is read for every even i.
            string[] strPairs = Res(-1285083950).Split(',');
            for (int i = 0; i < strPairs.Length; i += 2)
            {
                clsConnection.ExecuteCommand(Res(-1285083996) + strPairs[i] + Res(-1285539704) + strPairs[i + 1] + Res(-1285314708));
            }
        }
        if (step <= 54)
        {
            // ExecFor runs the first id's text when blnSQL is true and the second otherwise. In
            // the blocks that follow, a pair of ids always means one command chosen per provider.
            ExecFor(blnSQL, -1285084066, -1285084137);
            Exec(-1285083182);
        }
        if (step <= 55)
        {
            ExecFor(blnSQL, -1285083389, -1285083246);
            Exec(-1285083541);
        }
        if (step <= 56)
        {
            ExecFor(blnSQL, -1285084678, -1285084721);
            Exec(-1285084795);
        }
        if (step <= 57)
        {
            ExecFor(blnSQL, -1285084834, -1285085024);
            ExecFor(blnSQL, -1285085164, -1285084255);
            ExecAll(-1285084323, -1285084410, -1285084493, -1285084554);
            ExecFor(blnSQL, -1285084611, -1285081614);
            ExecFor(blnSQL, -1285081652, -1285081718);
            ExecFor(blnSQL, -1285081788, -1285081856);
            Exec(-1285081916);
        }
        if (step <= 58)
        {
            ExecFor(blnSQL, -1285081973, -1285082043);
            ExecAll(-1285357483, -1285082104, -1285081172, -1285081296, -1285081388, -1285081480, -1285081572, -1285082720, -1285082812);
        }
        if (step <= 59)
        {
            ExecFor(blnSQL, -1285082904, -1285082946);
            ExecFor(blnSQL, -1285083015, -1285083083);
        }
        if (step <= 60)
        {
            ExecAll(-1285082123, -1285082213, -1285082306, -1285082429);
            RebuildSchema = true;
        }
        if (step <= 61)
        {
            ExecFor(blnSQL, -1285082515, -1285079591);
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285079720));
            foreach (DataRow r in t.Rows)
            {
                int intID = Convert.ToInt32(r[0]);
                clsConnection.ExecuteCommand(Res(-1285079775) + intID.ToString() + Res(-1285539064));
                clsConnection.ExecuteCommand(Res(-1285079843) + intID.ToString() + Res(-1285539064));
                clsConnection.ExecuteCommand(Res(-1285079943) + intID.ToString() + Res(-1285539064));
            }
            ExecFor(blnSQL, -1285080043, -1285079147);
            ExecFor(blnSQL, -1285079256, -1285079330);
            ExecAll(-1285079437, -1285079514);
            ExecFor(blnSQL, -1285080616, -1285080681);
            Exec(-1285080745);
            ExecFor(blnSQL, -1285080814, -1285080860);
            Exec(-1285080921);
            ExecFor(blnSQL, -1285080968, -1285081009);
            Exec(-1285081081);
            ExecFor(blnSQL, -1285080107, -1285080171);
            Exec(-1285080227);
        }
        if (step <= 62)
        {
            ExecFor(blnSQL, -1285080319, -1285080358);
            Exec(-1285080425);
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285080472));
            if (t.Rows.Count > 0)
            {
                // Counts occurrences per name value while the rows are read, giving a running
                // sequence within each name. For example, rows named A, A, B get 1, 2 and 1. The
                // sequence number and the row's id are written back one command per row.
                Hashtable thsh = new Hashtable();
                foreach (DataRow r in t.Rows)
                {
                    int intIIDi;
                    if (!thsh.Contains(r[Res(-1285352267)]))
                        thsh.Add(r[Res(-1285352267)], intIIDi = 1);
                    else
                        thsh[r[Res(-1285352267)]] = intIIDi = 1 + (int)thsh[r[Res(-1285352267)]];
                    clsConnection.ExecuteCommand(Res(-1285077644) + r[Res(-1285352267)].ToString() + Res(-1285315803) + intIIDi.ToString() + Res(-1285077684) + r[Res(-1285336586)].ToString());
                }
            }
            t.Dispose();
            ExecFor(blnSQL, -1285077719, -1285077767);
            ExecAll(-1285077838, -1285077886);
            t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285077906));
            foreach (DataRow r in t.Rows)
            {
                string strName = r[Res(-1285352267)].ToString();
                // Rows with an empty name are skipped.
                if (strName.Length > 0)
                {
                    // The replacement is applied before the name is embedded in both the existence
                    // query and the command, so both use the same escaped text.
                    strName = strName.Replace(Res(-1285315723), Res(-1285315715));
                    DataRow rFound = DatabaseHelper.QueryFirstRow(Res(-1285077965) + strName + Res(-1285315723));
                    // An update-style command is built when a matching row already exists, and an
                    // insert-style one when it does not. Both carry the row's id and the escaped
                    // name.
                    if (rFound != null)
                        strSQLIL = Res(-1285077992) + r[Res(-1285336586)].ToString() + Res(-1285539797) + strName + Res(-1285315723);
                    else
                        strSQLIL = Res(-1285539659) + strName + Res(-1285539704) + r[Res(-1285336586)].ToString() + Res(-1285314708);
                    clsConnection.ExecuteCommand(strSQLIL);
                }
            }
            t.Dispose();
        }
        if (step <= 63)
        {
            ExecFor(blnSQL, -1285077014, -1285077086);
            Exec(-1285077122);
        }
        if (step <= 64)
        {
            ExecFor(blnSQL, -1285077191, -1285077256);
            Exec(-1285077341);
            ExecFor(blnSQL, -1285077399, -1285077462);
            Exec(-1285078545);
            ExecFor(blnSQL, -1285078637, -1285078676);
            Exec(-1285078767);
            ExecFor(blnSQL, -1285078828, -1285078895);
            Exec(-1285078958);
            ExecFor(blnSQL, -1285078995, -1285078033);
            // The current date goes in as ToShortDateString text, which follows the current
            // culture. The closing text differs by provider.
            if (blnSQL)
                strSQLIL = Res(-1285078098) + DateTime.Today.ToShortDateString() + Res(-1285315723);
            else
                strSQLIL = Res(-1285078189) + DateTime.Today.ToShortDateString() + Res(-1285533022);
            clsConnection.ExecuteCommand(strSQLIL);
            ExecFor(blnSQL, -1285078256, -1285078317);
            Exec(-1285078382);
            ExecFor(blnSQL, -1285078441, -1285078512);
            Exec(-1285075499);
            ExecFor(blnSQL, -1285075557, -1285075604);
            Exec(-1285075665);
            ExecFor(blnSQL, -1285075729, -1285075802);
            Exec(-1285075867);
            ExecFor(blnSQL, -1285075932, -1285074973);
            Exec(-1285075038);
            ExecFor(blnSQL, -1285075103, -1285075143);
            ExecAll(-1285075207, -1285075271, -1285075334);
            ExecFor(blnSQL, -1285075395, -1285076491);
            Exec(-1285076555);
            ExecFor(blnSQL, -1285076619, -1285076659);
            Exec(-1285076723);
            ExecFor(blnSQL, -1285076787, -1285076858);
            ExecAll(-1285076921, -1285077122);
        }
        if (step <= 65)
        {
            ExecAll(-1285076992, -1285076078);
        }
        if (step <= 66)
        {
            ExecFor(blnSQL, -1285076190, -1285076235);
            Exec(-1285076299);
            // The inserted row's identity is read right after the insert. No other command may run
            // on the connection in between, or a different identity could be returned.
            clsConnection.ExecuteCommand(Res(-1285076362) + Res(blnSQL ? -1285076445 : -1285076473));
            int intFirstID = QueryNewIdentity();
            strSQLIL = string.Concat(new string[]
            {
                Res(-1285073443), Res(-1285073788), intFirstID.ToString(),
                Res(blnSQL ? -1285073840 : -1285073901), DateTime.Now.ToShortDateString(),
                Res(blnSQL ? -1285073847 : -1285073911)
            });
            clsConnection.ExecuteCommand(strSQLIL);
            // The second identity belongs to the second insert. It is linked to the first id in
            // the command that follows.
            int intSecondID = QueryNewIdentity();
            strSQLIL = string.Concat(new string[]
            {
                Res(-1285072916), Res(blnSQL ? -1285073133 : -1285073200), intSecondID.ToString(),
                Res(-1285073137), intFirstID.ToString(), Res(-1285073181)
            });
            clsConnection.ExecuteCommand(strSQLIL);
        }
        if (step <= 67)
        {
            ExecFor(blnSQL, -1285073204, -1285073291);
            ExecAll(-1285073347, -1285030997, -1285074436, -1285074500, -1285074584, -1285074652);
            RebuildSchema = true;
        }
        if (step <= 68)
        {
            ExecAll(-1285074708, -1285074780);
        }
        if (step <= 69)
        {
            RebuildSchema = true;
        }
        if (step <= 70)
        {
            Exec(-1285074838);
        }
        if (step <= 71)
        {
            RebuildSchema = true;
        }
        if (step <= 72)
        {
            ExecFor(blnSQL, -1285074925, -1285073940);
            Exec(-1285074026);
        }
        if (step <= 73)
        {
            // Works on the key returned for an empty path and removes one resolved subkey tree.
            RegistryKey key = RegistryHelper.CreateKeyForPath(string.Empty);
            try
            {
                // Any exception is swallowed, so a missing subkey does not stop the upgrade. Close
                // is reached only when DeleteSubKeyTree succeeds.
                key.DeleteSubKeyTree(Res(-1285074082));
                key.Close();
            }
            catch
            {
            }
        }
        if (step <= 74)
        {
            RebuildSchema = true;
        }
        if (step <= 75)
        {
            ExecAll(-1285074103, -1285074150);
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285074204));
            foreach (DataRow r in t.Rows)
            {
                // Column 1 must hold the image bytes. The stream is opened over the array, then
                // rewritten with the same bytes, and rewound to the start before Bitmap reads
                // it.
                byte[] bytes = (byte[])r[1];
                MemoryStream ms = new MemoryStream(bytes, true);
                ms.Write(bytes, 0, bytes.Length);
                ms.Position = 0;
                Bitmap bmp = new Bitmap(ms);
                // The bitmap's height and width are written back as text for the row keyed by
                // column 0.
                strSQLIL = Res(-1285074249) + bmp.Height.ToString() + Res(-1285074278) + bmp.Width.ToString() + Res(-1285074295) + r[0].ToString();
                clsConnection.ExecuteCommand(strSQLIL);
                // The bitmap is disposed before its stream. An exception from the Bitmap
                // constructor, for data that is not a readable image, ends the upgrade with
                // neither disposed.
                bmp.Dispose();
                ms.Dispose();
            }
        }
        if (step <= 76)
        {
            Exec(-1285074335);
            ExecTriples(-1285071373);
        }
        if (step <= 77)
        {
            ExecFor(blnSQL, -1285071439, -1285071679);
            ExecFor(blnSQL, -1285071872, -1285070917);
        }
        if (step <= 78)
        {
            Exec(-1285070996);
        }
        if (step <= 79)
        {
            ExecFor(blnSQL, -1285071106, -1285071183);
            Exec(-1285071219);
            ExecFor(blnSQL, -1285071287, -1285072494);
            ExecFor(blnSQL, -1285072632, -1285072813);
            ExecFor(blnSQL, -1285071929, -1285072081);
            ExecFor(blnSQL, -1285072249, -1285069330);
            ExecFor(blnSQL, -1285069498, -1285069660);
            ExecFor(blnSQL, -1285069797, -1285090889);
            // The opening and separator passed to CopyReportRows depend on the provider. The
            // non-SQL pair is the same one used in step 49.
            if (blnSQL)
                CopyReportRows(-1285068914, -1285539704);
            else
                CopyReportRows(-1285090454, -1285090672);

            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285069132));
            foreach (DataRow r in t.Rows)
            {
                string strValue;
                // When column 7 holds 3, a resolved constant replaces column 5's value in the
                // built command.
                if (Convert.ToInt32(r[7]) == 3)
                    strValue = Res(-1285312506);
                else
                    strValue = r[5].ToString();
                strSQLIL = BuildValues(blnSQL ? -1285068914 : -1285090454, blnSQL ? -1285539704 : -1285090672,
                    r[0].ToString(), Res(-1285088055), r[1].ToString(), r[2].ToString(), Res(-1285536851),
                    r[3].ToString(), r[4].ToString(), r[6].ToString(), strValue);
                clsConnection.ExecuteCommand(strSQLIL);
            }

            // Here true is passed, so DBNull values count as empty and the resolved default is
            // written instead.
            FillDefaultMatrix(Res(blnSQL ? -1285070641 : -1285088205), true);
        }
        if (step <= 80)
        {
            ExecAll(-1285070711, -1285070820);
        }
        if (step <= 81)
        {
            ExecFor(blnSQL, -1285069905, -1285070028);
            ExecFor(blnSQL, -1285070118, -1285070324);
            ExecFor(blnSQL, -1285067471, -1285067657);
            ExecFor(blnSQL, -1285066816, -1285066937);
        }
        if (step <= 82)
        {
            ExecFor(blnSQL, -1285067055, -1285067117);
            ExecFor(blnSQL, -1285067174, -1285067234);
            RebuildSchema = true;
        }
        if (step <= 83)
        {
            // When the query returns nothing, -1 is embedded in both commands unchanged.
            int intID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285068346), -1));
            clsConnection.ExecuteCommand(Res(-1285068457) + intID.ToString() + Res(-1285068500));
            clsConnection.ExecuteCommand(Res(-1285068573) + intID.ToString() + Res(-1285068618));
        }
        if (step <= 84)
        {
            ExecFor(blnSQL, -1285068672, -1285068706);
            ExecFor(blnSQL, -1285068799, -1285067829);
        }
        if (step <= 85)
        {
            clsConnection.ExecuteCommand(Res(-1285067919) + Res(blnSQL ? -1285067990 : -1285068046));
            // The identity is read right after the insert above and then used in the command after
            // the provider-specific one.
            int intID = QueryNewIdentity();
            ExecFor(blnSQL, -1285068069, -1285068135);
            clsConnection.ExecuteCommand(Res(-1285068224) + intID.ToString());
        }
        if (step <= 86)
        {
            // Rows are renumbered from 1001 upward in query order. For example, three rows get
            // 1001, 1002 and 1003, and 1004 is then stored as the next value.
            int intNext = 1001;
            ExecFor(blnSQL, -1285068273, -1285065295);
            Exec(-1285065345);
            ExecFor(blnSQL, -1285065432, -1285065498);
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285065568));
            foreach (DataRow r in t.Rows)
            {
                clsConnection.ExecuteCommand(Res(-1285065610) + intNext.ToString() + Res(-1285327304) + r[Res(-1285388423)].ToString());
                intNext++;
            }
            clsConnection.ExecuteCommand(Res(-1285065649) + intNext.ToString() + Res(-1285315723));

            t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285064715));
            int intGroupID = -1;
            string strGroupCode = string.Empty;
            DataRow rRow = null;
            // The outer for has no increment, because the inner while advances i. It runs at least
            // once per pass, since the current row always matches its own group id. Sequence
            // numbers restart at 1 whenever the group id changes, so rows must come ordered by
            // group for each group to get one run 1..n.
            for (int i = 0; i < t.Rows.Count; )
            {
                intGroupID = Convert.ToInt32(t.Rows[i][Res(-1285330263)]);
                int intSeq = 1;
                while (i < t.Rows.Count && intGroupID == Convert.ToInt32(t.Rows[i][Res(-1285330263)]))
                {
                    rRow = t.Rows[i];
                    // The group code is queried again for every row, even within the same group.
                    strGroupCode = DatabaseHelper.ExecuteScalarOrDefault(Res(-1285064809) + intGroupID.ToString(), string.Empty).ToString();
                    strSQLIL = Res(-1285064849) + strGroupCode + Res(-1285315803) + intSeq.ToString() + Res(-1285064921) + rRow[Res(-1285388423)].ToString();
                    clsConnection.ExecuteCommand(strSQLIL);
                    i++;
                    intSeq++;
                }
            }
            ExecFor(blnSQL, -1285064931, -1285065005);
            Exec(-1285065046);
        }
        if (step <= 87)
        {
            ExecFor(blnSQL, -1285065091, -1285065168);
            Exec(-1285066253);
        }
        if (step <= 88)
        {
            Exec(-1285066294);
        }
        if (step <= 89)
        {
            RebuildSchema = true;
        }
        if (step <= 90)
        {
            ExecAll(-1285066434, -1285066550);
            ExecTriples(-1285066662);
        }
        if (step <= 91)
        {
            Exec(-1285066711);
        }
        if (step <= 92)
        {
            ExecFor(blnSQL, -1285065768, -1285065840);
            Exec(-1285065903);
        }
        if (step <= 93)
        {
            RebuildSchema = true;
        }
        if (step <= 94)
        {
            RebuildSchema = true;
            // -1 is used when the query finds nothing. The value is embedded as text in the
            // command between the two provider-specific ones.
            string strValue = DatabaseHelper.ExecuteScalarOrDefault(Res(-1285521999), -1).ToString();
            ExecFor(blnSQL, -1285065937, -1285066007);
            clsConnection.ExecuteCommand(Res(-1285066068) + strValue);
            ExecFor(blnSQL, -1285066132, -1285066201);
            Exec(-1285063193);
        }
        if (step <= 95)
        {
            ExecFor(blnSQL, -1285063260, -1285063328);
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285063383));
            foreach (DataRow r in t.Rows)
            {
                int intID = Convert.ToInt32(r[0]);
                int intFlag;
                switch (intID)
                {
                    case 1:
                    case 4:
                    case 6:
                    case 7:
                        // Ids 1, 4, 6 and 7 get flag 1 without a query.
                        intFlag = 1;
                        break;
                    default:
                        // For other ids the scalar is capped at 1. A count of 3 gives 1 and 0
                        // gives 0, and a missing result uses the default 0. The cast unboxes, so
                        // the scalar must be a boxed int.
                        intFlag = Math.Min(1, (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285063430) + intID.ToString(), 0));
                        break;
                }
                clsConnection.ExecuteCommand(Res(-1285063503) + intFlag.ToString() + Res(-1285063584) + intID.ToString());
            }

            string strCode = DatabaseHelper.ExecuteScalarOrDefault(Res(-1285063601), string.Empty).ToString();
            t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285063673));
            // Position 0 of the result is used as a text prefix and position 1 as the number to
            // continue from.
            string[] strParts = SplitTrailingNumber(strCode);
            if (strParts[1].Length == 0)
            {
                strParts[1] = Res(-1285536859);
            }
            // int.Parse throws on anything but an integer, including text too long for int. An
            // empty number part is first replaced by a resolved default.
            int intNumber = int.Parse(strParts[1]);
            foreach (DataRow r in t.Rows)
            {
                int intID = Convert.ToInt32(r[Res(-1285336602)]);
                // Each row gets the prefix followed by the next number, and the number after the
                // last row is stored. For example, prefix P with 7 over two rows gives P7 and P8,
                // and P9 is stored.
                strCode = strParts[0] + intNumber.ToString();
                clsConnection.ExecuteCommand(Res(-1285062691) + strCode + Res(-1285062759) + intID.ToString());
                intNumber++;
            }
            strCode = strParts[0] + intNumber.ToString();
            clsConnection.ExecuteCommand(Res(-1285062794) + strCode + Res(-1285315723));
        }
        if (step <= 96)
        {
            ExecFor(blnSQL, -1285062836, -1285062906);
            Exec(-1285062971);
            ExecFor(blnSQL, -1285063035, -1285063080);
            // DateTime.MaxValue is formatted with the culture's short date and time patterns and
            // wrapped in provider-specific text.
            strSQLIL = string.Concat(new string[]
            {
                Res(blnSQL ? -1285063152 : -1285064195), DateTime.MaxValue.ToShortDateString(),
                Res(-1285316962), DateTime.MaxValue.ToShortTimeString(),
                Res(blnSQL ? -1285315723 : -1285533022)
            });
            clsConnection.ExecuteCommand(strSQLIL);
        }
        if (step <= 97)
        {
            ExecFor(blnSQL, -1285064246, -1285064406);
            ExecFor(blnSQL, -1285064555, -1285064616);
            Exec(-1285064697);
            ExecFor(blnSQL, -1285063731, -1285063798);
            Exec(-1285063861);
            ExecFor(blnSQL, -1285063921, -1285063993);
            Exec(-1285064064);
        }
        if (step <= 98)
        {
            ExecFor(blnSQL, -1285064126, -1285064165);
            Exec(-1285126695);
            ExecFor(blnSQL, -1285126760, -1285126824);
            Exec(-1285126907);
            ExecFor(blnSQL, -1285126989, -1285127093);
        }
        if (step <= 99)
        {
            ExecFor(blnSQL, -1285126192, -1285126256);
            Exec(-1285126316);
        }
        if (step <= 100)
        {
            ExecFor(blnSQL, -1285126372, -1285126436);
            ExecAll(-1285126528, -1285126585);
        }
        if (step <= 101)
        {
            ExecFor(blnSQL, -1285126641, -1285127720);
            Exec(-1285127786);
            ExecFor(blnSQL, -1285127831, -1285127901);
            Exec(-1285127966);
        }
        if (step <= 102)
        {
            ExecFor(blnSQL, -1285128123, -1285128002);
            ExecFor(blnSQL, -1285127313, -1285127204);
        }
        if (step <= 103)
        {
            ExecFor(blnSQL, -1285127441, -1285127534);
            Exec(-1285127614);
        }
        if (step <= 104)
        {
            // Only sets the class flag ProcessReturns; Upgrade does not read it.
            ProcessReturns = true;
            ExecFor(blnSQL, -1285124808, -1285124623);
        }
        if (step <= 105)
        {
            object objPIID = DatabaseHelper.ExecuteScalarOrDefault(Res(-1285125037), null);
            // IsNullOrEmpty is used as an is-empty test; the block is skipped when no id is found.
            if (!UiHelper.IsNullOrEmpty(objPIID))
            {
                clsConnection.ExecuteCommand(Res(-1285124155) + objPIID.ToString());
                ExecFor(clsConnection.IsSQL(), -1285124277, -1285124328);
                ExecTriples(-1285124397);
            }
        }
        if (step <= 106)
        {
            // Defaults to 1 when the query finds nothing. The cast unboxes, so a found value must
            // be a boxed int.
            int intValue = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285333120), 1);
            clsConnection.ExecuteCommand(Res(-1285124455) + intValue.ToString() + Res(-1285124522));
        }
        if (step <= 107)
        {
            DataTable tLimits = new DataTable();
            clsConnection.FillTableFromQuery(tLimits, Res(-1285124575));
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285125880));
            foreach (DataRow r in t.Rows)
            {
                DateTime dtRow = (DateTime)r[Res(-1285387015)];
                // DataTable.Select filters the limits already loaded into memory, and only the
                // first match is used. Rows without a match are left alone.
                DataRow[] rMatches = tLimits.Select(Res(-1285125935) + r[Res(-1285389650)].ToString());
                if (rMatches.Length > 0)
                {
                    DateTime dtLimit = (DateTime)rMatches[0][Res(-1285125945)];
                    // Strictly earlier dates run the command; a row dated exactly at the limit is
                    // skipped.
                    if (dtRow < dtLimit)
                    {
                        clsConnection.ExecuteCommand(Res(-1285125959) + r[Res(-1285341955)].ToString());
                    }
                }
            }
        }
        if (step <= 108)
        {
            ExecAll(-1285126080, -1285125148);
            ExecFor(blnSQL, -1285125237, -1285125298);
            ExecTriples(-1285125385);
        }
        if (step <= 109)
        {
            // Runs only when IsVistaOrLater is true; the path is embedded in a quoted literal without
            // escaping.
            if (UiHelper.IsVistaOrLater())
            {
                string strTestPath = Path.Combine(UiHelper.GetApplicationDataFolder(), Res(-1285125495));
                clsConnection.ExecuteCommand(Res(-1285125510) + strTestPath + Res(-1285315723));
            }
        }
        if (step <= 110)
        {
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285125582));
            foreach (DataRow r in t.Rows)
            {
                // object.Equals on the boxed value calls Double.Equals, which treats NaN as equal
                // to NaN, whereas == on doubles is false for NaN. A column that is not typed
                // double never matches.
                if (r[Res(-1285122576)].Equals(double.NaN))
                {
                    clsConnection.ExecuteCommand(Res(-1285122601) + r[0].ToString());
                }
            }
            t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285122687));
            foreach (DataRow r in t.Rows)
            {
                // Column 0 is the row key, so the check starts at column 1 and writes each NaN
                // column back by its name.
                for (int c = 1; c < t.Columns.Count; c++)
                {
                    if (r[c].Equals(double.NaN))
                    {
                        clsConnection.ExecuteCommand(Res(-1285122793) + t.Columns[c].ColumnName + Res(-1285122823) + r[0].ToString());
                    }
                }
            }
            t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285122852));
            foreach (DataRow r in t.Rows)
            {
                if (r[Res(-1285385316)].Equals(double.NaN))
                {
                    int intID = Convert.ToInt32(r[0]);
                    double douRecorded = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285122921) + intID.ToString() + Res(-1285341036), 0));
                    double douCurrent = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285050858) + intID.ToString() + Res(blnSQL ? -1285314576 : -1285122121), 0));
                    // The stored NaN is replaced by the current figure minus the recorded one,
                    // with each scalar defaulting to 0 when missing.
                    double douDif = douCurrent - douRecorded;
                    clsConnection.ExecuteCommand(Res(-1285122166) + douDif.ToString() + Res(-1285306648) + r[0].ToString());
                }
            }
            // CorrectStockBalances also runs in step 116. A database at step 110 or earlier
            // therefore runs it twice.
            CorrectStockBalances(blnSQL);
        }
        if (step <= 111)
        {
            ExecFor(blnSQL, -1285123643, -1285123782);
            ExecFor(blnSQL, -1285123910, -1285124041);
            // The array holds resource ids, not names. Each is resolved and wrapped in the same
            // command start and end.
            int[] strTableNames = { -1285352267, -1285545702, -1285545721, -1285543990, -1285545716 };
            for (int i = 0; i < strTableNames.Length; i++)
            {
                clsConnection.ExecuteCommand(Res(-1285123129) + Res(strTableNames[i]) + Res(-1285123196));
            }
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285030690));
            foreach (DataRow r in t.Rows)
            {
                string strUpper = r[Res(-1285382896)].ToString().ToUpper();
                string strName = r[Res(-1285352267)].ToString();
                int intID = Convert.ToInt32(r[Res(-1285336586)]);
                // The looked-up value is keyed by the upper-cased text, with 1 used when nothing
                // is found.
                int intValue = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285123215) + strUpper + Res(-1285315723), 1));
                strSQLIL = Res(-1285123269) + intValue.ToString() + Res(-1285315896) + intID.ToString() + Res(-1285539473) + strName + Res(-1285539498);
                clsConnection.ExecuteCommand(strSQLIL);
            }
        }
        if (step <= 112)
        {
            // Any exception from this command is discarded, and the provider-specific command
            // after it still runs.
            try
            {
                Exec(-1285123347);
            }
            catch (Exception)
            {
            }
            ExecFor(blnSQL, -1285123560, -1285123379);
        }
        if (step <= 113)
        {
            ExecFor(blnSQL, -1285120684, -1285120723);
            Exec(-1285120785);
            ExecFor(blnSQL, -1285120855, -1285120989);
        }
        if (step <= 114)
        {
            ExecFor(blnSQL, -1285120070, -1285120113);
            ExecFor(blnSQL, -1285120190, -1285120236);
            ExecFor(blnSQL, -1285120276, -1285120345);
            ExecFor(blnSQL, -1285120392, -1285120462);
            Exec(-1285120502);
            ExecTriples(-1285121620);
        }
        if (step <= 115)
        {
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285121813));
            foreach (DataRow r in t.Rows)
            {
                // -1 means no matching row. Only then is the insert-style command run for that
                // value.
                int intFound = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285547578) + r[Res(-1285314682)].ToString() + Res(-1285121929), -1));
                if (intFound == -1)
                {
                    clsConnection.ExecuteCommand(Res(-1285121967) + r[Res(-1285314682)].ToString() + Res(-1285315723));
                }
            }
        }
        if (step <= 116)
        {
            CorrectStockBalances(blnSQL);
        }
        if (step <= 117)
        {
            ExecFor(blnSQL, -1285121986, -1285121025);
            Exec(-1285121092);
        }
        if (step <= 118)
        {
            InsertDefaultEntry(blnSQL);
        }
        if (step <= 119)
        {
            ExecFor(blnSQL, -1285121420, -1285121461);
            ExecFor(blnSQL, -1285121533, -1285118507);
            // Each call renumbers one parent/child pair of structures; see RenumberChildren.
            RenumberChildren(-1285118576, -1285118593, -1285118688, -1285118731, -1285118754, -1285118806);
            ExecFor(blnSQL, -1285118838, -1285118886);
            ExecFor(blnSQL, -1285118957, -1285117978);
            RenumberChildren(-1285118046, -1285118069, -1285118129, -1285327352, -1285118191, -1285118210);
            ExecFor(blnSQL, -1285118241, -1285118289);
            ExecFor(blnSQL, -1285118368, -1285118412);
            RenumberChildren(-1285119503, -1285119525, -1285119590, -1285119639, -1285119667, -1285119717);
        }
        if (step <= 120)
        {
            ExecFor(clsConnection.IsSQL(), -1285119817, -1285119755);
            ExecAll(-1285119885, -1285116509, -1285116110);
            ExecFor(clsConnection.IsSQL(), -1285117512, -1285116166);
        }
        if (step <= 121)
        {
            // Only sets the class flag RecalculateRoyalties; Upgrade does not read it.
            RecalculateRoyalties = true;
        }
        if (step <= 122)
        {
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(blnSQL ? -1285117829 : -1285117391));
            foreach (DataRow r in t.Rows)
            {
                // Both casts unbox, so column 1 must be a boxed double and column 0 a boxed int.
                // Rows whose amount is exactly zero get no command.
                double douAmount = (double)r[1];
                if (douAmount != 0d)
                {
                    int intID = (int)r[0];
                    clsConnection.ExecuteCommand(Res(-1285114797) + intID.ToString() + Res(-1285114872) + douAmount.ToString() + Res(-1285314708));
                }
            }
        }
        if (step <= 123)
        {
            Exec(-1285113866);
        }
        if (step <= 124)
        {
            // GetSchema returns the named schema collection, and Select filters it in memory. Any
            // matching row counts as existing.
            bool blnExists = clsConnection.GetConnection().GetSchema(Res(-1285113937)).Select(Res(-1285113959)).Length > 0;
            if (!blnExists)
            {
                InsertDefaultEntry(blnSQL);
            }
            else
            {
                // Each lookup falls back to the next when it returns -1. If neither finds an id, a
                // row is inserted and its identity is read through clsConnection.GetIdentity
                // before the final command uses the id.
                int intID = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285114041), -1);
                if (intID == -1)
                {
                    intID = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285114092), -1);
                    if (intID == -1)
                    {
                        clsConnection.ExecuteCommand(Res(-1285067919) + Res(-1285121305));
                        intID = (int)clsConnection.GetIdentity(clsConnection.GetConnection());
                    }
                    clsConnection.ExecuteCommand(Res(-1285121358) + intID.ToString());
                }
            }
        }
        if (step <= 125)
        {
            ExecFor(blnSQL, -1285114179, -1285114266);
            ExecFor(blnSQL, -1285114349, -1285115416);
        }
        if (step <= 126)
        {
            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285115479));
            // Renumbering again starts at 1001 in query order, and the number after the last row
            // is stored. For example, two rows give 1001 and 1002, and 1003 is stored.
            int intNext = 1001;
            foreach (DataRow r in t.Rows)
            {
                int intID = (int)r[0];
                strSQLIL = Res(-1285115547) + intNext.ToString() + Res(-1285115593) + intID.ToString();
                intNext++;
                clsConnection.ExecuteCommand(strSQLIL);
            }
            clsConnection.ExecuteCommand(Res(-1285115604) + intNext.ToString() + Res(-1285315723));

            t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285115687));
            foreach (DataRow r in t.Rows)
            {
                int intID = Convert.ToInt32(r[0]);
                int intStored = Convert.ToInt32(r[1]);
                // When UiHelper.IsNullOrEmpty reports column 2 empty, 0 is used as the actual
                // value. Only rows whose stored count differs get a command.
                int intActual = Convert.ToInt32(UiHelper.IsNullOrEmpty(r[2]) ? (object)0 : r[2]);
                if (intStored != intActual)
                {
                    clsConnection.ExecuteCommand(Res(-1285114964) + intActual.ToString() + Res(-1285115037) + intID.ToString());
                }
            }

            t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285115042));
            foreach (DataRow r in t.Rows)
            {
                int intID = Convert.ToInt32(r[0]);
                int intSecond = Convert.ToInt32(r[2]);
                int intThird = Convert.ToInt32(r[3]);
                int intFourth = Convert.ToInt32(r[4]);
                // The key text is built from the fourth value between two resolved strings and
                // then written to the row identified by column 0.
                string strKey = Res(-1285112419) + intFourth.ToString() + Res(-1285533022);
                clsConnection.ExecuteCommand(Res(-1285112453) + intFourth.ToString() + Res(-1285112523) + intSecond.ToString() + Res(-1285112557) + intThird.ToString());
                clsConnection.ExecuteCommand(Res(-1285112563) + strKey + Res(-1285112636) + intID.ToString());
            }
        }
        if (step <= 127)
        {
            int intID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285522837), -1));
            // When no id is found, a new number from DatabaseHelper.GetNextNumber is inserted. The
            // new identity is then used in two follow-up commands.
            if (intID == -1)
            {
                string strNumber = DatabaseHelper.GetNextNumber(0, true);
                clsConnection.ExecuteCommand(Res(-1285112663) + strNumber + Res(-1285112108));
                intID = Convert.ToInt32(clsConnection.GetIdentity(clsConnection.GetConnection()));
                clsConnection.ExecuteCommand(Res(-1285112203) + intID.ToString() + Res(-1285112250));
                clsConnection.ExecuteCommand(Res(-1285060789) + intID.ToString() + Res(-1285112283));
            }
            // -2 marks "nothing found". In that case a count, defaulting to 0, is written with
            // provider-specific closing text. Otherwise two commands run for the found id.
            int intOther = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285112302), -2);
            if (intOther == -2)
            {
                int intCount = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285113408), 0);
                clsConnection.ExecuteCommand(Res(-1285113537) + intCount.ToString() + Res(blnSQL ? -1285113667 : -1285113649));
            }
            else
            {
                clsConnection.ExecuteCommand(Res(-1285113682) + intOther.ToString());
                clsConnection.ExecuteCommand(Res(-1285113775) + intOther.ToString());
            }
            ExecFor(blnSQL, -1285113812, -1285112849);
            Exec(-1285112941);
            if (blnSQL)
                clsConnection.ExecuteCommand(Res(-1285112986) + intID.ToString() + Res(-1285113049));
            else
                clsConnection.ExecuteCommand(Res(-1285113171) + intID.ToString() + Res(-1285113314));
            ExecFor(blnSQL, -1285110295, -1285110368);
            // The id from above, either found or newly created, is used in this last command of
            // the block.
            clsConnection.ExecuteCommand(Res(-1285061333) + intID.ToString());
        }
        if (step <= 128)
        {
            Exec(-1285110432);
        }
        if (step <= 129)
        {
            // Only sets the class flag RecalculateContactBalances; Upgrade does not read it.
            RecalculateContactBalances = true;
        }
        if (step <= 130)
        {
            int intValue = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285333120), 1);
            clsConnection.ExecuteCommand(Res(-1285110692) + intValue.ToString() + Res(-1285110739));
            Exec(-1285110772);
            ExecFor(blnSQL, -1285109856, -1285110057);
            ExecAll(-1285110246, -1285111592, -1285111639, -1285111683, -1285111751);
            ExecFor(blnSQL, -1285110799, -1285110918);
            Exec(-1285111049);
            ExecFor(blnSQL, -1285108383, -1285108418);
            Exec(-1285108484);

            DataTable t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285108570));
            foreach (DataRow r in t.Rows)
            {
                int intItemID = (int)r[Res(-1285389650)];
                string strName = r[Res(-1285351892)].ToString();
                int intLineID = (int)r[Res(-1285341955)];
                int intTargetID = -1;
                double douQty = (double)r[Res(-1285350985)];
                // A non-empty name is escaped with the same resolved replacement used elsewhere
                // and looked up first.
                if (strName.Length > 0)
                {
                    strSQLIL = Res(-1285108611) + strName.Replace(Res(-1285315723), Res(-1285315715)) + Res(-1285315723);
                    intTargetID = (int)DatabaseHelper.ExecuteScalarOrDefault(strSQLIL, -1);
                }
                // If the name lookup finds nothing, a target is taken only when exactly one
                // candidate exists for the item. Zero or several candidates leave it at -1.
                if (intTargetID == -1)
                {
                    int intCount = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285108678) + intItemID.ToString(), 0);
                    if (intCount == 1)
                    {
                        intTargetID = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285107757) + intItemID.ToString(), -1);
                    }
                }
                // Only positive ids are used, so both -1 and 0 skip the two commands.
                if (intTargetID > 0)
                {
                    clsConnection.ExecuteCommand(Res(-1285107817) + intTargetID.ToString() + Res(-1285328410) + intLineID.ToString());
                    clsConnection.ExecuteCommand(Res(-1285107877) + douQty.ToString() + Res(-1285107991) + intItemID.ToString() + Res(-1285306572) + intTargetID.ToString());
                }
            }
            ExecFor(blnSQL, -1285108032, -1285108068);
            ExecFor(blnSQL, -1285108159, -1285108194);
            ExecFor(blnSQL, -1285109284, -1285109517);
            ExecFor(blnSQL, -1285109669, -1285108860);
            ExecFor(blnSQL, -1285109011, -1285109060);
            ExecFor(blnSQL, -1285109176, -1285109128);
            ExecFor(blnSQL, -1285109221, -1285106314);
            ExecFor(blnSQL, -1285106459, -1285106523);
            Exec(-1285106578);

            t = new DataTable();
            clsConnection.FillTableFromQuery(t, Res(-1285106667));
            foreach (DataRow r in t.Rows)
            {
                int intItemID = (int)r[Res(-1285336602)];
                int intOwnerID = (int)r[Res(-1285336586)];
                // -1 means no existing link, and only then is an insert-style command run for the
                // item and owner pair.
                int intFound = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285105665) + intItemID.ToString() + Res(-1285306572) + intOwnerID.ToString(), -1);
                if (intFound == -1)
                {
                    clsConnection.ExecuteCommand(Res(-1285105736) + intItemID.ToString() + Res(-1285315896) + intOwnerID.ToString() + Res(-1285539064));
                }
            }
        }
        if (step <= 131)
        {
            // Only sets the class flag RefreshReportQueries, which steps 137 and 143 set again.
            RefreshReportQueries = true;
        }
        if (step <= 132)
        {
            ExecAll(-1285105816, -1285105880);
        }
        if (step <= 133)
        {
            ExecFor(blnSQL, -1285105940, -1285106009);
            Exec(-1285106078);
            ExecFor(blnSQL, -1285106119, -1285106168);
            ExecFor(blnSQL, -1285107260, -1285107297);
        }
        if (step <= 134)
        {
            ExecFor(blnSQL, -1285107369, -1285107481);
            ExecFor(blnSQL, -1285107578, -1285107708);
        }
        if (step <= 135)
        {
            ExecFor(blnSQL, -1285106786, -1285106839);
            ExecFor(blnSQL, -1285106911, -1285107077);
        }
        if (step <= 136)
        {
            ExecFor(blnSQL, -1285104166, -1285104239);
            ExecFor(blnSQL, -1285104299, -1285104360);
        }
        if (step <= 137)
        {
            RefreshReportQueries = true;
        }
        if (step <= 138)
        {
            ExecAll(-1285104446, -1285103651, -1285104009, -1285105294);
            int intFound = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285105628), 0));
            // The search for a free code runs only when the first scalar comes back 0 or missing.
            if (intFound == 0)
            {
                int intCode = 20;
                // Starts at 20 and moves up while the query returns a positive result. It stops at
                // the first code whose query gives -1 or 0. For example, if 20 and 21 are taken,
                // 22 is used.
                while (intFound >= 0)
                {
                    intFound = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285104673) + intCode.ToString(), -1));
                    if (intFound > 0)
                        intCode++;
                    else
                        break;
                }
                clsConnection.ExecuteCommand(Res(-1285104767) + intCode.ToString() + Res(-1285104860));
            }
        }
        if (step <= 139)
        {
            DataTable tDocs = new DataTable();
            // Both queries fill the same table, so the documents handled below are the rows of
            // both results together.
            clsConnection.FillTableFromQuery(tDocs, Res(blnSQL ? -1285104910 : -1285102386));
            clsConnection.FillTableFromQuery(tDocs, Res(blnSQL ? -1285101940 : -1285103613));
            DataTable tDocLines = new DataTable();
            DataTable tIssues = new DataTable();
            DataTable tReceipts = new DataTable();
            foreach (DataRow rDoc in tDocs.Rows)
            {
                bool blnChanged = false;
                int intDocID = Convert.ToInt32(rDoc[0]);
                int intFlagA = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285100051) + intDocID.ToString() + Res(-1285341036), 0));
                int intFlagB = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285100193) + intDocID.ToString() + Res(-1285341036), 0));
                // The issue rebuild runs only when the first flag is 1 and the second is 0.
                // Missing results count as 0.
                if (intFlagA == 1 && intFlagB == 0)
                {
                    blnChanged = true;
                    tDocLines.Clear();
                    clsConnection.FillTableFromQuery(tDocLines, Res(-1285333514) + intDocID.ToString());
                    int intIssueID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285329274) + intDocID.ToString(), -1));
                    int intIssueCount = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285100351) + intDocID.ToString(), 1));
                    foreach (DataRow rLine in tDocLines.Rows)
                    {
                        int intLineID = Convert.ToInt32(rLine[Res(-1285341809)]);
                        int intItemID = Convert.ToInt32(rLine[Res(-1285336586)]);
                        tIssues.Clear();
                        clsConnection.FillTableFromQuery(tIssues, Res(-1285100389) + intLineID.ToString());
                        // A line with no issue row gets one. The insert's identity feeds a second,
                        // dated insert, and then a scalar-executed command adjusts the stored
                        // quantity for the item's location.
                        if (tIssues.Rows.Count == 0)
                        {
                            int intLocationID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285100464) + intItemID.ToString(), -1));
                            // The cost is converted through Convert.ToDouble, so a fractional cost
                            // is kept when stored as a double.
                            double douCost = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285100515) + intItemID.ToString(), -1));
                            int intQty = Convert.ToInt32(rLine[Res(-1285308985)]);
                            strSQLIL = string.Concat(new string[]
                            {
                                Res(-1285099558), intIssueID.ToString(), Res(-1285315896), intLineID.ToString(), Res(-1285315896),
                                intLocationID.ToString(), Res(-1285315896), intQty.ToString(), Res(-1285099710), douCost.ToString(), Res(-1285539064)
                            });
                            clsConnection.ExecuteCommand(strSQLIL);
                            // GetIdentity must follow the insert directly so that it returns this
                            // row's id.
                            int intNewID = Convert.ToInt32(clsConnection.GetIdentity(clsConnection.GetConnection()));
                            string strDate = rLine[Res(-1285341750)].ToString();
                            strSQLIL = string.Concat(new string[]
                            {
                                Res(-1285099704), clsConnection.FormatDate(Convert.ToDateTime(strDate)), Res(-1285099913),
                                intItemID.ToString(), Res(-1285315896), intDocID.ToString(), Res(-1285315896), intNewID.ToString(),
                                Res(-1285099907), intLocationID.ToString(), Res(-1285315896), intQty.ToString(), Res(-1285099921)
                            });
                            clsConnection.ExecuteCommand(strSQLIL);
                            strSQLIL = Res(-1285099955) + intQty.ToString() + Res(-1285100017) + intLocationID.ToString() + Res(-1285306572) + intItemID.ToString();
                            DatabaseHelper.ExecuteScalarOrNull(strSQLIL);
                        }
                        else if (tIssues.Rows.Count > 1)
                        {
                            // A line with several issue rows keeps row 0. Each extra row's
                            // quantity is read, the row and its link are removed by the two
                            // commands, and the quantity is applied back only when it is not zero.
                            for (int m = 1; m < tIssues.Rows.Count; m++)
                            {
                                int intIssueLineID = Convert.ToInt32(tIssues.Rows[m][Res(-1285388409)]);
                                int intLocationID = Convert.ToInt32(tIssues.Rows[m][Res(-1285388450)]);
                                int intQty = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285101073) + intDocID.ToString() + Res(-1285101156) + intIssueLineID.ToString(), 0));
                                clsConnection.ExecuteCommand(Res(-1285101186) + intIssueLineID.ToString());
                                clsConnection.ExecuteCommand(Res(-1285101256) + intDocID.ToString() + Res(-1285101156) + intIssueLineID.ToString());
                                if (intQty != 0)
                                {
                                    strSQLIL = Res(-1285101340) + intQty + Res(-1285100017) + intLocationID.ToString() + Res(-1285306572) + intItemID.ToString();
                                    DatabaseHelper.ExecuteScalarOrNull(strSQLIL);
                                }
                            }
                        }
                    }
                    // When the document had more than one issue, the resolved command for the
                    // document is run.
                    if (intIssueCount > 1)
                    {
                        clsConnection.ExecuteCommand(Res(-1285101402) + intDocID.ToString());
                    }
                    tIssues.Clear();
                    // The issue's remaining lines are reloaded and given sequence numbers 1..n in
                    // query order. Their values are summed into the total written back to the
                    // issue.
                    clsConnection.FillTableFromQuery(tIssues, Res(-1285101472) + intIssueID.ToString());
                    clsConnection.ExecuteCommand(Res(-1285101505) + intIssueID.ToString());
                    double douTotal = 0d;
                    for (int q = 0; q < tIssues.Rows.Count; q++)
                    {
                        int intIssueLineID = Convert.ToInt32(tIssues.Rows[q][Res(-1285388409)]);
                        clsConnection.ExecuteCommand(Res(-1285100549) + (q + 1).ToString() + Res(-1285118806) + intIssueLineID.ToString());
                        douTotal += Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285100601) + intIssueLineID.ToString(), 0));
                    }
                    clsConnection.ExecuteCommand(Res(-1285100668) + douTotal.ToString() + Res(-1285327014) + intIssueID.ToString());
                }

                // The receipt pass has its own flag query, defaulting to -1. It runs whether or
                // not the issue pass ran.
                intFlagA = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285100719) + intDocID.ToString() + Res(-1285341036), -1));
                if (intFlagA == 1)
                {
                    blnChanged = true;
                    tDocLines.Clear();
                    clsConnection.FillTableFromQuery(tDocLines, Res(-1285333514) + intDocID.ToString());
                    int intReceiptID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285330587) + intDocID.ToString(), -1));
                    int intReceiptCount = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285100839) + intDocID.ToString(), 1));
                    foreach (DataRow rLine in tDocLines.Rows)
                    {
                        int intLineID = Convert.ToInt32(rLine[Res(-1285341809)]);
                        int intQty = Convert.ToInt32(rLine[Res(-1285308985)]);
                        tReceipts.Clear();
                        clsConnection.FillTableFromQuery(tReceipts, Res(-1285100907) + intLineID.ToString());
                        if (tReceipts.Rows.Count == 0)
                        {
                            // Gross is quantity times price, discount is gross times the rate
                            // column, and net is gross minus discount. For example, 4 × 2.5 = 10,
                            // with rate 0.1 giving discount 1 and net 9.
                            double douGross = intQty * Convert.ToDouble(rLine[Res(-1285389665)]);
                            double douDiscount = douGross * Convert.ToDouble(rLine[Res(-1285309956)]);
                            double douNet = douGross - douDiscount;
                            strSQLIL = string.Concat(new string[]
                            {
                                Res(-1285100973), intReceiptID.ToString(), Res(-1285315896), intLineID.ToString(), Res(-1285315896),
                                intQty.ToString(), Res(-1285315896), douGross.ToString(), Res(-1285315896), douDiscount.ToString(),
                                Res(-1285315896), douNet.ToString(), Res(-1285539064)
                            });
                            clsConnection.ExecuteCommand(strSQLIL);
                        }
                        else
                        {
                            // Only extra receipt rows are removed; the row at position 0 stays.
                            for (int j = 1; j < tReceipts.Rows.Count; j++)
                            {
                                int intReceiptLineID = Convert.ToInt32(tReceipts.Rows[j][Res(-1285390283)]);
                                clsConnection.ExecuteCommand(Res(-1285098001) + intReceiptLineID.ToString());
                            }
                        }
                    }
                    if (intReceiptCount > 1)
                    {
                        clsConnection.ExecuteCommand(Res(-1285098069) + intDocID.ToString());
                    }
                    tReceipts.Rows.Clear();
                    clsConnection.FillTableFromQuery(tReceipts, Res(-1285098138) + intReceiptID.ToString());
                    clsConnection.ExecuteCommand(Res(-1285098177) + intReceiptID.ToString());
                    // Remaining receipt lines are renumbered 1..n in query order.
                    for (int j = 0; j < tReceipts.Rows.Count; j++)
                    {
                        int intReceiptLineID = Convert.ToInt32(tReceipts.Rows[j][Res(-1285390283)]);
                        clsConnection.ExecuteCommand(Res(-1285098251) + (j + 1).ToString() + Res(-1285118210) + intReceiptLineID.ToString());
                    }
                }
                // Runs the provider-specific command for the document when either pass ran.
                // RemoveDetailRows uses the same pair of ids.
                if (blnChanged)
                {
                    clsConnection.ExecuteCommand(Res(blnSQL ? -1285098302 : -1285098343) + intDocID.ToString());
                }
            }
            tDocs.Dispose();
            tDocLines.Dispose();
            tIssues.Dispose();
            tReceipts.Dispose();
            Exec(-1285098409);
        }
        if (step <= 140)
        {
            // Version compares major, minor, build and revision in that order. The limit is
            // resolved from VersionKeyIds[393], the first key of step 140.
            Version verPassed = new Version(strPassedVersion);
            Version verLimit = new Version(Res(-1285042193));
            // The command runs only when the passed version compares strictly greater than that
            // limit. Versions equal to it or lower skip it.
            if (verPassed > verLimit)
            {
                Exec(-1285097593);
            }
        }
        if (step <= 141)
        {
            // Each call handles one kind of detail row; see RemoveDetailRows.
            RemoveDetailRows(blnSQL, -1285097617, -1285097849, -1285098001);
            RemoveDetailRows(blnSQL, -1285099026, -1285099247, -1285101186);
            RemoveDetailRows(blnSQL, -1285099396, -1285098654, -1285098809);

            DataTable tOwners = new DataTable();
            clsConnection.FillTableFromQuery(tOwners, Res(-1285089710));
            DataTable tIssueHeads = new DataTable();
            DataTable tIssueLines = new DataTable();
            DataTable tReceiptHeads = new DataTable();
            DataTable tReceiptLines = new DataTable();
            DataTable tOtherHeads = new DataTable();
            DataTable tOtherLines = new DataTable();
            foreach (DataRow rOwner in tOwners.Rows)
            {
                int intOwnerID = Convert.ToInt32(rOwner[Res(-1285330263)]);

                tIssueHeads.Clear();
                clsConnection.FillTableFromQuery(tIssueHeads, Res(-1285098851) + intOwnerID.ToString() + Res(-1285098900));
                // One counter numbers each head and then its lines, continuing across heads. For
                // example, head A with two lines gets 0, 1 and 2, and the next head gets 3. The
                // counter restarts at 0 for each owner and each of the three kinds.
                int intOrder = 0;
                foreach (DataRow rHead in tIssueHeads.Rows)
                {
                    int intHeadID = Convert.ToInt32(rHead[Res(-1285385017)]);
                    tIssueLines.Clear();
                    clsConnection.FillTableFromQuery(tIssueLines, Res(-1285332515) + intHeadID.ToString() + Res(-1285098935));
                    clsConnection.ExecuteCommand(Res(-1285098967) + intOrder.ToString() + Res(-1285327014) + intHeadID.ToString());
                    intOrder++;
                    foreach (DataRow rLine in tIssueLines.Rows)
                    {
                        int intLineID = Convert.ToInt32(rLine[Res(-1285388409)]);
                        clsConnection.ExecuteCommand(Res(-1285100549) + intOrder.ToString() + Res(-1285118806) + intLineID.ToString());
                        intOrder++;
                    }
                }

                tReceiptHeads.Clear();
                clsConnection.FillTableFromQuery(tReceiptHeads, Res(-1285095950) + intOwnerID.ToString() + Res(-1285095998));
                intOrder = 0;
                foreach (DataRow rHead in tReceiptHeads.Rows)
                {
                    int intHeadID = Convert.ToInt32(rHead[Res(-1285390007)]);
                    tReceiptLines.Clear();
                    clsConnection.FillTableFromQuery(tReceiptLines, Res(-1285334662) + intHeadID.ToString() + Res(-1285096008));
                    clsConnection.ExecuteCommand(Res(-1285096039) + intOrder.ToString() + Res(-1285327352) + intHeadID.ToString());
                    intOrder++;
                    foreach (DataRow rLine in tReceiptLines.Rows)
                    {
                        int intLineID = Convert.ToInt32(rLine[Res(-1285390283)]);
                        clsConnection.ExecuteCommand(Res(-1285098251) + intOrder.ToString() + Res(-1285096093) + intLineID.ToString());
                        intOrder++;
                    }
                }

                tOtherHeads.Clear();
                clsConnection.FillTableFromQuery(tOtherHeads, Res(-1285096100) + intOwnerID.ToString() + Res(-1285096148));
                intOrder = 0;
                foreach (DataRow rHead in tOtherHeads.Rows)
                {
                    int intHeadID = Convert.ToInt32(rHead[Res(-1285388423)]);
                    tOtherLines.Clear();
                    clsConnection.FillTableFromQuery(tOtherLines, Res(-1285329746) + intHeadID.ToString() + Res(-1285096181));
                    clsConnection.ExecuteCommand(Res(-1285096219) + intOrder.ToString() + Res(-1285327304) + intHeadID.ToString());
                    intOrder++;
                    foreach (DataRow rLine in tOtherLines.Rows)
                    {
                        int intLineID = Convert.ToInt32(rLine[Res(-1285096241)]);
                        clsConnection.ExecuteCommand(Res(-1285096285) + intOrder.ToString() + Res(-1285096311) + intLineID.ToString());
                        intOrder++;
                    }
                }
            }
        }
        if (step <= 142)
        {
            ExecFor(blnSQL, -1285096341, -1285096409);
            Exec(-1285095452);
            ExecFor(blnSQL, -1285095496, -1285095543);
            ExecAll(-1285095609, -1285095654);
        }
        if (step <= 143)
        {
            RefreshReportQueries = true;
        }

        // blnOK still holds the true it started with.
        return blnOK;
    }

    /// <summary>
    /// Shorthand for resolving one resource id to its string.
    /// </summary>
    private static string Res(int id)
    {
        return ResourceStrings.ResolveString(id);
    }

    /// <summary>
    /// Resolves one id and runs it as a command on clsConnection.
    /// </summary>
    private static void Exec(int id)
    {
        clsConnection.ExecuteCommand(ResourceStrings.ResolveString(id));
    }

    /// <summary>
    /// Runs the ids in the given order. If ExecuteCommand throws, the remaining ids in the list are
    /// not run.
    /// </summary>
    private static void ExecAll(params int[] ids)
    {
        foreach (int id in ids)
        {
            clsConnection.ExecuteCommand(ResourceStrings.ResolveString(id));
        }
    }

    /// <summary>
    /// Chooses between two resolved texts by provider flag and runs only the chosen one.
    /// </summary>
    private static void ExecFor(bool blnSQL, int sqlServerId, int accessId)
    {
        clsConnection.ExecuteCommand(ResourceStrings.ResolveString(blnSQL ? sqlServerId : accessId));
    }

    /// <summary>
    /// Splits the resolved list on commas and runs one command per group of three values, joined
    /// with fixed resolved text. The bound Length - 1 lets a final empty part left by a trailing
    /// comma be skipped. The list must split into 3k or 3k + 1 parts, since 3k + 2 parts would read
    /// past the end.
    /// </summary>
    private static void ExecTriples(int listId)
    {
        string[] strParts = Res(listId).Split(',');
        for (int i = 0; i < strParts.Length - 1; i += 3)
        {
            string strSQL = string.Concat(new string[]
            {
                Res(-1285086175), strParts[i], Res(-1285085227), strParts[i + 1], Res(-1285085227), strParts[i + 2], Res(-1285539498)
            });
            clsConnection.ExecuteCommand(strSQL);
        }
    }

    /// <summary>
    /// Runs the resolved identity query on the shared connection. It is enlisted in clsConnection's
    /// current transaction, because ADO.NET rejects a command on a connection with a pending local
    /// transaction unless the command's Transaction is set. Callers run it right after the insert
    /// whose id they need.
    /// </summary>
    private static int QueryNewIdentity()
    {
        OleDbCommand cmd = new OleDbCommand(Res(-1285073435), clsConnection.GetConnection());
        cmd.Transaction = clsConnection.GetTransaction();
        int intID = Convert.ToInt32(cmd.ExecuteScalar());
        cmd.Dispose();
        return intID;
    }

    /// <summary>
    /// Runs the provider-specific command, then the insert, then reads the new identity. The last
    /// command embeds that id, so the order of these four steps must stay as it is.
    /// </summary>
    private static void InsertDefaultEntry(bool blnSQL)
    {
        ExecFor(blnSQL, -1285121156, -1285121219);
        clsConnection.ExecuteCommand(Res(-1285067919) + Res(-1285121305));
        int intID = QueryNewIdentity();
        clsConnection.ExecuteCommand(Res(-1285121358) + intID.ToString());
    }

    /// <summary>
    /// Builds the opening text, values[0], the given separator, values[1], then every later value
    /// after a common resolved separator, and a resolved closing text. At least two values are
    /// required, since values[1] is read unconditionally.
    /// </summary>
    private static string BuildValues(int openId, int separatorId, params string[] values)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append(Res(openId)).Append(values[0]).Append(Res(separatorId)).Append(values[1]);
        for (int i = 2; i < values.Length; i++)
        {
            sb.Append(Res(-1285315896)).Append(values[i]);
        }
        sb.Append(Res(-1285090657));
        return sb.ToString();
    }

    /// <summary>
    /// One command is built per row of the shared report query. Columns 5 and 4 are used in swapped
    /// order, and column 4 gets a resolved prefix.
    /// </summary>
    private static void CopyReportRows(int openId, int separatorId)
    {
        DataTable t = new DataTable();
        clsConnection.FillTableFromQuery(t, Res(-1285091053));
        foreach (DataRow r in t.Rows)
        {
            string strSQL = BuildValues(openId, separatorId,
                r[0].ToString(), Res(-1285090462), r[1].ToString(), r[2].ToString(), r[3].ToString(),
                Res(-1285536851), Res(-1285536851), r[5].ToString(), Res(-1285315803) + r[4].ToString());
            clsConnection.ExecuteCommand(strSQL);
        }
        t.Dispose();
    }

    /// <summary>
    /// Writes one command for every row/column pair, after one scalar query for that pair's
    /// existing value. With r rows and c columns this is r × c queries and r × c commands.
    /// </summary>
    private static void FillDefaultMatrix(string strClearSQL, bool blnSkipDbNull)
    {
        DataTable tColumns = new DataTable();
        clsConnection.FillTableFromQuery(tColumns, Res(-1285088079));
        DataTable tRows = new DataTable();
        clsConnection.FillTableFromQuery(tRows, Res(-1285088139));
        // Both lists are loaded before strClearSQL runs, so the clear cannot change which rows and
        // columns are written.
        clsConnection.ExecuteCommand(strClearSQL);
        foreach (DataRow rRow in tRows.Rows)
        {
            string strRow = rRow[0].ToString();
            foreach (DataRow rColumn in tColumns.Rows)
            {
                string strColumn = rColumn[0].ToString();
                string strValue = Res(-1285312506);
                string strSQL = Res(-1285088231) + strRow + Res(-1285087414) + strColumn + Res(-1285341036);
                object objValue = DatabaseHelper.ExecuteScalarOrNull(strSQL);
                // With blnSkipDbNull true, UiHelper.IsNullOrEmpty decides whether the value is
                // used. Otherwise any non-null object is used, DBNull included. In both cases the
                // resolved default remains when the value is rejected.
                if (blnSkipDbNull ? !UiHelper.IsNullOrEmpty(objValue) : objValue != null)
                {
                    strValue = objValue.ToString();
                }
                strSQL = Res(-1285087459) + strRow + Res(-1285315896) + strColumn + Res(-1285315896) + strValue + Res(-1285314708);
                clsConnection.ExecuteCommand(strSQL);
            }
        }
        tRows.Dispose();
        tColumns.Dispose();
    }

    /// <summary>
    /// Finds or creates a header row, then compares three balance figures per item. For each item
    /// whose difference rounds to a non-zero amount, it inserts a correcting entry dated today that
    /// carries the rounded difference.
    /// </summary>
    private static void CorrectStockBalances(bool blnSQL)
    {
        int intHeaderID = (int)DatabaseHelper.ExecuteScalarOrDefault(Res(-1285122219), -1);
        if (intHeaderID == -1)
        {
            clsConnection.ExecuteCommand(Res(-1285067919) + Res(blnSQL ? -1285067990 : -1285068046));
            intHeaderID = QueryNewIdentity();
        }
        DataTable t = new DataTable();
        clsConnection.FillTableFromQuery(t, Res(-1285122295));
        DateTime dtDateNow = DateTime.Today;
        foreach (DataRow r in t.Rows)
        {
            int intInventID = Convert.ToInt32(r[Res(-1285336602)]);
            double douB1 = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285122921) + intInventID.ToString() + Res(-1285341036), 0));
            double douB2 = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285050858) + intInventID.ToString() + Res(blnSQL ? -1285314576 : -1285122121), 0));
            double douB3 = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(Res(-1285122392) + intInventID.ToString(), 0));
            // The difference is the second figure minus the first and the third, with each scalar
            // defaulting to 0 when missing.
            double douDif = douB2 - douB1 - douB3;
            if (douDif > 1e-09 || douDif < -1e-09)
            {
                // Both tests must pass. 0.004 passes the 1e-9 bound but rounds to 0 and is
                // skipped, while 0.126 rounds to 0.13 and is written.
                if (0d != UiHelper.Round(douDif, 2))
                {
                    string strSQL = string.Concat(new string[]
                    {
                        Res(-1285122454), Res(-1285123589), intInventID.ToString(), Res(-1285123612), dtDateNow.ToShortDateString(),
                        Res(-1285090672), intHeaderID.ToString(), Res(-1285315896), UiHelper.Round(douDif, 2).ToString(), Res(-1285123629)
                    });
                    clsConnection.ExecuteCommand(strSQL);
                }
            }
        }
    }

    /// <summary>
    /// For each parent row, the parent gets order 0 and its children 1..n in query order. Column 0
    /// of each result is used as the id, and one tChildren table is cleared and reused per parent.
    /// </summary>
    private static void RenumberChildren(int parentQueryId, int childQueryId, int parentUpdateId, int parentWhereId, int childUpdateId, int childWhereId)
    {
        DataTable tParents = new DataTable();
        DataTable tChildren = new DataTable();
        clsConnection.FillTableFromQuery(tParents, Res(parentQueryId));
        foreach (DataRow rParent in tParents.Rows)
        {
            int intOrder = 0;
            int intParentID = Convert.ToInt32(rParent[0]);
            tChildren.Clear();
            clsConnection.FillTableFromQuery(tChildren, Res(childQueryId) + intParentID.ToString());
            clsConnection.ExecuteCommand(Res(parentUpdateId) + intOrder.ToString() + Res(parentWhereId) + intParentID.ToString());
            intOrder++;
            foreach (DataRow rChild in tChildren.Rows)
            {
                int intChildID = Convert.ToInt32(rChild[0]);
                clsConnection.ExecuteCommand(Res(childUpdateId) + intOrder.ToString() + Res(childWhereId) + intChildID.ToString());
                intOrder++;
            }
        }
        tParents.Dispose();
        tChildren.Dispose();
    }

    /// <summary>
    /// For each listed id, the owner id is looked up, defaulting to -1. The provider-specific owner
    /// command runs before the command built from deleteId. The owner command runs even when the
    /// lookup gave -1.
    /// </summary>
    private static void RemoveDetailRows(bool blnSQL, int listQueryId, int ownerQueryId, int deleteId)
    {
        DataTable t = new DataTable();
        clsConnection.FillTableFromQuery(t, Res(listQueryId));
        foreach (DataRow r in t.Rows)
        {
            int intID = Convert.ToInt32(r[0]);
            int intOwnerID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(Res(ownerQueryId) + intID.ToString() + Res(-1285341036), -1));
            clsConnection.ExecuteCommand(Res(blnSQL ? -1285098302 : -1285098343) + intOwnerID.ToString());
            clsConnection.ExecuteCommand(Res(deleteId) + intID.ToString());
        }
    }
}
