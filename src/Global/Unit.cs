namespace Global
{
    /// <summary>
    /// The application's vote counters that the results page reads: one per language, and their sum.
    /// </summary>
    public class Unit
    {
        public static int n_vbnet;
        public static int n_delphi8;
        public static int n_csharp;
        public static int n_java2;
        public static int n_vcnet;
        public static int n_aspnet;
        public static int sum;
    }
}
