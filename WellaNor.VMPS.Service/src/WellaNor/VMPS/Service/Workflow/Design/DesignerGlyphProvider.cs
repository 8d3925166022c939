/*
 * Returns an empty glyph collection for every designer, so it adds no glyphs to the rendered
 * workflow.
 */
using System.Workflow.ComponentModel.Design;

namespace WellaNor.VMPS.Service.Workflow.Design
{
    public class DesignerGlyphProvider : IDesignerGlyphProvider
    {
        public ActivityDesignerGlyphCollection GetGlyphs(ActivityDesigner activityDesigner)
        {
            ActivityDesignerGlyphCollection l = new ActivityDesignerGlyphCollection();

            return l;
        }
    }
}
