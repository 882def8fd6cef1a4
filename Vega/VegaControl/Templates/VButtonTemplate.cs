/*
 * Gives a list-action button its translated caption and icon-pack name from one template value:
 * setting ButtonTemplate stores the value, names the icon after the value and picks the caption
 * through LoadPack.Translate.
 */
using LoadResources;

namespace VegaControl.Templates
{
	/// <summary>
	/// Bouton type d'une liste (Créer, Modifier, Supprimer) : son modèle lui donne son libellé et son icône
	/// </summary>
	public class VButtonTemplate : VButton
	{
		private VButtonTemplateType _ButtonTemplate;

		public VButtonTemplateType ButtonTemplate
		{
			get { return _ButtonTemplate; }
			set
			{
				_ButtonTemplate = value;
				// ToString depends only on the numeric value, so aliases such as New and Creer
				// give the same icon name.
				ImageFromIconPack = value.ToString();
				// Generic (8) matches no case, so Text keeps whatever it held before.
				switch (value)
				{
					case VButtonTemplateType.Creer:
						Text = LoadPack.Translate("&Créer");
						break;
					case VButtonTemplateType.Modifier:
						Text = LoadPack.Translate("&Modifier");
						break;
					case VButtonTemplateType.Supprimer:
						Text = LoadPack.Translate("&Supprimer");
						break;
					case VButtonTemplateType.OK:
						Text = LoadPack.Translate("&OK");
						break;
					case VButtonTemplateType.Duplicate:
						Text = LoadPack.Translate("&Cloner");
						break;
					case VButtonTemplateType.Valider:
						Text = LoadPack.Translate("&Valider");
						break;
					case VButtonTemplateType.Annuler:
						Text = LoadPack.Translate("&Annuler");
						break;
					case VButtonTemplateType.Fermer:
						Text = LoadPack.Translate("&Fermer");
						break;
				}
			}
		}
	}
}
