// Stand-in for FendeMex's Budilo, served as budilodemo.exe: it only says that it started.
class Budilo {
	static void Main(string[] args) {
		System.Console.WriteLine("Budilo stand-in started: "+string.Join(" ",args));
	}
}
