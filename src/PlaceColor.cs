/*
 * Pairs display text with a FieldColors value; ToString returns the text, so list controls show
 * it.
 */
namespace Kalaha {
	internal class PlaceColor {
		public string Text;
		public FieldColors FieldColor;

		public PlaceColor(string text, FieldColors fieldColor) {
			Text = text;
			FieldColor = fieldColor;
		}

		public override string ToString() {
			return Text;
		}
	}
}
