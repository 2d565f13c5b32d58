/*
 * Shows an enum variable parameter's points as element names instead of ids, translating both ways
 * through the parameter's EnumValues collection.
 */
namespace Renteza.Modes.DomainModel
{
    public class EnumValueStr
    {
        private IVarParamEnum _varParamEnum;

        public EnumValueStr(IVarParamEnum varParamEnum)
        {
            _varParamEnum = varParamEnum;            
        }

        /// <summary>
        /// Get reads the id stored at point i; a null id gives null, otherwise the name of the
        /// element with that id, looked up by id rather than by position.
        /// </summary>
        public string this[int i, bool isManual = false]
        {
            get
            {
                int? index = _varParamEnum[i, isManual];

                if (index.HasValue)
                {
                    IModesEnumValue entity = _varParamEnum.EnumValues[index.Value];
                    return entity.Name;
                }
                return null;
            }

            // Set finds the element by name and stores its Id, so a name missing from EnumValues
            // throws from the dictionary lookup; null clears the point.
            set
            {
                if (value != null)
                {
                    IModesEnumValue entity = _varParamEnum.EnumValues[value];
                    _varParamEnum[i, isManual] = entity.Id;
                }
                else
                    _varParamEnum[i, isManual] = null;
            }
        }

        /// <summary>
        /// Возвращает строковое значение перечислимого элемента по его идентификатору
        /// </summary>
        /// <returns></returns>
        public string GetEnumNameById(int i)
        {
            // Looks the element up by id, so an unknown id throws KeyNotFoundException.
            IModesEnumValue entity = _varParamEnum.EnumValues[i];
            return entity.Name;
        }
    }
}
