/*
 * Creates, opens and saves rulesets through the standard file dialogs. Loading asks for a .rul
 * path, passes it to the parser service and stores that path on the loaded ruleset's Info. Saving
 * builds a serialization model from the edited view model, writes its YAML text to the chosen file
 * and then records the path back on the view model.
 */
using Microsoft.Win32;
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.SerializationModel;
using OXCRulesetEditor.Services;
using OXCRulesetEditor.ViewModel;
using System.IO;

namespace OXCRulesetEditor.Controllers
{
    public class MainController
    {
        private RulesetParserService _ruleSetParser = new RulesetParserService();

        public Ruleset CreateNewRuleset()
        {
            return new Ruleset();
        }
        
        public Ruleset LoadRuleset()
        {
            Ruleset ruleSet = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = ".rul";
            openFileDialog.Filter = "OXC Ruleset (.rul)|*.rul";

            // ShowDialog returns a nullable bool, so a cancelled dialog counts as false and
            // LoadRuleset then returns null, which callers must handle.
            if (openFileDialog.ShowDialog() == true)
            {
                string fileName = openFileDialog.FileName;
                ruleSet = _ruleSetParser.Deserialize(fileName);
                ruleSet.Info.Filename = fileName;
            }

            return ruleSet;
        }
        
        public bool SaveRuleset(RulesetVM rulesetVM)
        {
            bool result = false;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "ruleset.rul";
            saveFileDialog.Filter = "OXC Ruleset (.rul)|*.rul";

            if (saveFileDialog.ShowDialog() == true)
            {
                RulesetSM ruleset = new RulesetSM(rulesetVM);
                ruleset.Info.Filename = saveFileDialog.FileName;
                
                string yaml = ruleset.Serialize();
                    
                File.WriteAllText(saveFileDialog.FileName, yaml);
                
                // The path reaches the view model only after the file is written, so if
                // WriteAllText throws, the view model keeps its old filename.
                rulesetVM.Info.Filename = saveFileDialog.FileName;
                result = true;
            }
            return result;
        }
    }
}
