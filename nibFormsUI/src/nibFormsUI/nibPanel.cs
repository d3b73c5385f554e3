namespace nibFormsUI
{
    /// <summary>
    /// A themed container; ParentControlDesigner lets other controls be dropped into it.
    /// </summary>
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class nibPanel : nibUserControlBase
    {
    }
}
