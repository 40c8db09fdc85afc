/// <summary>
/// Every value is fixed at compile time. The version and ID are returned as strings, not numbers.
/// </summary>
public class Info {
	public static string getWebsite() {
		return "http://www.vendor.example";
	}
    public static string getProgVersion() {
        return "1.1.3"; // Returns the current version of the Simpli-File Statistics program.
    }

    public static string getBuildYear() {
        return "2004";
    }

    public static string getProgGroup() {
        return "Simpli-File"; // Returns the group name for the Simpli-File Statistics program.
    }

    public static string getProgName() {
        return "Statistics"; // Returns the program name for the Simpli-File Statistics program.
    }

    public static string getProgID() {
        return "5";  // Returns the ID number for the Simpli-File Statistics program.
    }

    /// <summary>
    /// Appends the help path to getWebsite(), so the help address always follows the vendor site.
    /// </summary>
    public static string getHelpSite() {
        return getWebsite() + "/catalog/help.php"; // Gets the URL of where the help site is located.
    }

    /// <summary>
    /// Derived file names join group and program name with one space, giving "Simpli-File
    /// Statistics.conf", with ".logs" and ".scheduler" built the same way. Changing either name
    /// renames all three files.
    /// </summary>
    public static string getConfigFile() {
        return getProgGroup() + " " + getProgName() + ".conf"; // Gets the name of the configuration file used in program.
    }

    public static string getLogFile() {
        return getProgGroup() + " " + getProgName() + ".logs"; // Gets the name of the log file used in program.
    }

    public static string getSchedulerFile () {
        return getProgGroup() + " " + getProgName() + ".scheduler"; // Gets the name of the scheduler file used in program.
    }
}
