[assembly: System.Reflection.AssemblyVersion("23.1.0.0")]
