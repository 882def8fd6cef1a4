// Espaces de noms du socle que BrowseStat et BMailingFilter importent sans en utiliser de classe :
// le socle n'en a aucune, ils sont déclarés ici pour que ces lignes using se compilent.
namespace RepGestionBase.Filter { }
namespace RepGestionBase.Pages { }
namespace VegaControl.Divers { }
