/// <summary>
/// JSON shape for LoadMaintenanceConfig: the maintenance flag and its message.
/// </summary>
public class MaintenanceInfo {
    public bool maintenanceMode;
    public string maintenanceMessage;
}
