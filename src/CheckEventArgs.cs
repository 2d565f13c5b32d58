using System;

namespace Renteza.Modes.DomainModel
{
    /// <summary>
    /// Параметры для события "произошла проверка".
    /// </summary>
    public class CheckEventArgs : EventArgs
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="checkedObject">Групповой объект, для которого была произведена проверка.</param>
        public CheckEventArgs(IGenObject checkedObject)
        {
            // Fixed at construction, because the setter is private.
            CheckedObject = checkedObject;
        }

        /// <summary>
        /// Получает групповой объект, для которого была произведена проверка.
        /// </summary>
        /// <value></value>
        public IGenObject CheckedObject { get; private set; }
    }
}
