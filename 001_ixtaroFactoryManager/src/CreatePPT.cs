/*
 * Holds settings for building a PowerPoint presentation: a template path that defaults to a file
 * under the executable's config folder, and a table of ten slide entry effects filled in by the
 * constructor. The static constructor calls LanvaRia.Startup before the first instance is created.
 * Close only sets the isBe flag.
 */
using System;
using System.Windows.Forms;
using IOPath = System.IO.Path  ;
using PowerPoint = Microsoft.Office.Interop.PowerPoint ;
using Microsoft.Office.Interop.PowerPoint;
using System.IO;

using _ixtaroFactory.Properties;
using _ixtaroFactory;

namespace _ixtaroFactory.Manager
{
	public class CreatePPT
	{
        public string PPt_Template
        {
            get
            {
                return this.pt;
            }
            set
            {
                this.pt = value;
            }
        }

		static CreatePPT()
		{
			LanvaRia.Startup();
		}

		/// <summary>
		/// Slots 5 and 7 both hold ppEffectRandom, so the ten slots contain nine distinct effects.
		/// </summary>
		public CreatePPT()
		{
			this.
				pptAnimationEffects[0] = PpEntryEffect.ppEffectNone;
			this.
				pptAnimationEffects[1] = PpEntryEffect.ppEffectCoverRightUp;
			this.
				pptAnimationEffects[2] = PpEntryEffect.ppEffectRandomBarsVertical;
			this.
				pptAnimationEffects[3] = PpEntryEffect.ppEffectCoverLeftUp;
			this.
				pptAnimationEffects[4] = PpEntryEffect.ppEffectRandomBarsHorizontal;
			this.
				pptAnimationEffects[5] = PpEntryEffect.ppEffectRandom;
			this.
				pptAnimationEffects[6] = PpEntryEffect.ppEffectBoxIn;
			this.
				pptAnimationEffects[7] = PpEntryEffect.ppEffectRandom;
			this.
				pptAnimationEffects[8] = PpEntryEffect.ppEffectSplitHorizontalIn;
			this.
				pptAnimationEffects[9] = PpEntryEffect.ppEffectCrawlFromDown;
		}

        public event EventHandler FinallyASlide;

        
        public void Close()
        {
            this.isBe = true;
        }

        /// <summary>
        /// The fixed seed 10 gives the same random sequence on every run.
        /// </summary>
        static Random MyEffectRandom = new Random(10);
        bool isBe = false;

        /// <summary>
        /// Application.StartupPath is the folder of the running executable.
        /// </summary>
        private string pt = Application.StartupPath + "\\config\\5dfly.pot";
        private PpEntryEffect[] pptAnimationEffects = new PpEntryEffect[10];

        public bool finish;
    }
}
