/*
 * Puts an oDoorActionCam in doorbell mode into FormCameras' lower panel, and reloads its grid with
 * each camera id that FormCameras passes on.
 */
namespace PanelConfigurator
{
    /// <summary>The door actions of the selected camera, in oDoorActionCam.</summary>
    public partial class FormCameras
    {
        public oDoorActionCam doorActions;

        partial void HostDoorActions()
        {
            doorActions = new oDoorActionCam { Dock = System.Windows.Forms.DockStyle.Fill, BaseType = oDoorActionCam.BASE_MODE.DOORBELL };
            pnlDoorActions.Controls.Add(doorActions);
        }

        partial void ShowDoorActions(int camId)
        {
            doorActions.fillDgv(camId);
        }
    }
}
