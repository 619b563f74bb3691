// The stand-ins' own assembly attribute: the tests reach the framework stand-in's view registry and bindings.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
