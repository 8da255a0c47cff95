/*
 * Wraps one TBLELEMENT record with a flag that marks whether it is newly added. The constructor
 * fixes the record and exposes it read-only, while IsNewAdd starts false and can be changed later.
 */
using Lanvaria.Access.Model;

namespace UpdateRelease
{
    class ElementModel
    {
        bool _isNewAdd = false;
        TBLELEMENT _model;
        public TBLELEMENT Model
        {
            get
            {
                return _model;
            }
           
        }

        public bool IsNewAdd
        {
            get
            {
                return _isNewAdd;
            }
            set
            {
                _isNewAdd = value;
            }
        }
        public ElementModel(TBLELEMENT model)
        {
            _model = model;
        }
    }
}
