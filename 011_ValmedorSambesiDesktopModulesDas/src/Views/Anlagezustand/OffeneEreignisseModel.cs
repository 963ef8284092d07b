namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand
{
    public struct OffeneEreignisseModel(double value, int valueMax)
    {
        private int _valueMax = valueMax;

        public double Value { readonly get; set; } = value;

        public double ValueForSkalierung => CalculateValueForSkalierung();

        private double CalculateValueForSkalierung()
        {
            // Der Wert 25 wurde gewählt, um den Fortschrittsbalken (Anzeige offene Ereignisse) für sehr niedrige Prozentwerte
            // im sichtbaren Bereich zu skalieren.
            if (_valueMax <= 0)
            {
                return 25;
            }

            // Percentage of the maximum: Value 30 of 200 gives 15, which is shown as 25. Value 300
            // of 200 gives 150, which is not capped.
            var skaliertePosition = (100.0 / _valueMax) * Value;

            if (skaliertePosition < 25)
            {
                return 25;
            }

            return skaliertePosition;
        }
    }
}
