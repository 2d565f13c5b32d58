using System;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Параметры для события "произошел расчет".
    /// </summary>
    public class CalcEventArgs : EventArgs
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="calculatedObject">Групповой объект, для которого был произведен расчет.</param>
        public CalcEventArgs(IGenObject calculatedObject)
        {
            // The object may be replaced later, because the setter is public.
            CalculatedObject = calculatedObject;
        }

        /// <summary>
        /// Групповой объект, для которого был произведен расчет.
        /// </summary>
        public IGenObject CalculatedObject { get; set; }
    }
}
