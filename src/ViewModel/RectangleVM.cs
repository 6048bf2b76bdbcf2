using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for a layout rectangle of an encyclopedia entry. The rectangle may be missing.
    /// </summary>
    public class RectangleVM : RulesetObjectVM
    {
        public string CoordX { get; set; }
        public string CoordY { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }

        public RectangleVM()
        {
        }

        /// <summary>
        /// A null model leaves every field null, as the default constructor does.
        /// </summary>
        public RectangleVM(Rectangle model)
        {
            if (model != null)
            {
                CoordX = model.CoordX;
                CoordY = model.CoordY;
                Width = model.Width;
                Height = model.Height;
            }
        }

        /// <summary>
        /// True when every field is null or empty.
        /// </summary>
        public bool AreAllFieldsNull()
        {
            return string.IsNullOrEmpty(CoordX) &&
                   string.IsNullOrEmpty(CoordY) &&
                   string.IsNullOrEmpty(Width) &&
                   string.IsNullOrEmpty(Height);
        }
    }
}
