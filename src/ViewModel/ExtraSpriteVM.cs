/*
 * Maps an ExtraSprite entity to a view model. Width, Height, SingleImage, SubX and SubY are copied
 * as strings, and its file entries become StringVM items.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class ExtraSpriteVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string SingleImage { get; set; }
        public string SubX { get; set; }
        public string SubY { get; set; }
        public List<StringVM> Files { get; set; }

        /// <summary>
        /// Starts Files empty, so entries can be added directly.
        /// </summary>
        public ExtraSpriteVM()
        {
            Files = new List<StringVM>();
        }

        public ExtraSpriteVM(ExtraSprite model)
        {
            Type = model.Type;
            Width = model.Width;
            Height = model.Height;
            SingleImage = model.SingleImage;
            SubX = model.SubX;
            SubY = model.SubY;
            // Files come from GetFiles; a null result gives an empty list.
            Files = ConvertToStringListVM(model.GetFiles());
        }

        /// <summary>
        /// Null input yields an empty list; otherwise there is one view model per entity, in input
        /// order.
        /// </summary>
        public static List<ExtraSpriteVM> ConvertToViewModel(List<ExtraSprite> models)
        {
            List<ExtraSpriteVM> viewModels = new List<ExtraSpriteVM>();
            if (models != null)
            {
                foreach (ExtraSprite model in models)
                {
                    viewModels.Add(new ExtraSpriteVM(model));
                }
            }
            return viewModels;
        }
    }
}
