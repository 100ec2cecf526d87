namespace startevery
{
    public partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.othersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.importMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restartAsAdminMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.powerOffMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.shutDownMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.logOffMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sleepMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hibernateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.classicMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.systemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.thisPCMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.controlPanelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.adminToolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windows10SettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.devicesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.easeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.gamingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.networkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.privacyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.systemWin10Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.timeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.godModeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.drivesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.networkInformationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.directXDiagnosticMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.commandPromtMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.powerShellMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.activeCornersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.disableMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyPrimaryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exceptPrimaryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultStartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.leftWindowsKeyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rightWindowsKeyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.startButtonClickMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.themeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lightBlueMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lightBrownMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.greenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.blueMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.darkRedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.darkBlueMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.blackMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customThemeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSizeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSize1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSize2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSize3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOrderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.reversePart1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.reversePart2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.swapMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hideMostUsedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hideRecentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hidePowerOffMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenuOrderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.iconThemeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noneIconThemeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.classicIconThemeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.type2IconThemeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.type3IconThemeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hideMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.size1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.size2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.size3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.filePreviewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.textPreviewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.textExtensionsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.imagePreviewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.imageExtensionsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.moreFileInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.virusTotalFileInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesFileInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openFolderFileInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.powerShellFileInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdFileInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsFileInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.filePreviewSize1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.filePreviewSize2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.filePreviewSize3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.filePreviewSize4Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bulgarianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.germanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.greekMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.englishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hungarianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.italianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.koreanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dutchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.polishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.romanianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.russianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.slovakMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.slovenianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.serbianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.turkishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ukrainianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ukrainian2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.simplifiedChineseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.traditionalChineseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.translateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.translatorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appNameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.versionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.homeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.donationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerAutoHide = new System.Windows.Forms.Timer(this.components);
            this.czechMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.othersMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 30);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // othersMenu
            // 
            this.othersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsMenu,
            this.restartAsAdminMenu,
            this.powerOffMenu,
            this.systemMenu,
            this.activeCornersMenu,
            this.defaultStartMenu,
            this.themeMenu,
            this.menuSizeMenu,
            this.mainMenuOrderMenu,
            this.iconThemeMenu,
            this.panelMenu,
            this.toolsMenu,
            this.filePreviewMenu,
            this.languagesMenu,
            this.translatorsMenu,
            this.aboutMenu,
            this.exitMenu});
            this.othersMenu.Name = "othersMenu";
            this.othersMenu.Size = new System.Drawing.Size(130, 26);
            this.othersMenu.Text = "Others";
            this.othersMenu.DropDownClosed += new System.EventHandler(this.othersMenu_DropDownClosed);
            this.othersMenu.DropDownOpening += new System.EventHandler(this.othersMenu_DropDownOpening);
            this.othersMenu.MouseLeave += new System.EventHandler(this.othersMenu_MouseLeave);
            this.othersMenu.MouseHover += new System.EventHandler(this.othersMenu_MouseHover);
            // 
            // settingsMenu
            // 
            this.settingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSettingsMenu,
            this.exportMenu,
            this.importMenu});
            this.settingsMenu.Name = "settingsMenu";
            this.settingsMenu.Size = new System.Drawing.Size(225, 26);
            this.settingsMenu.Text = "Settings";
            this.settingsMenu.DropDownOpening += new System.EventHandler(this.settingsMenu_DropDownOpening);
            this.settingsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.settingsMenu_DropDownItemClicked);
            // 
            // openSettingsMenu
            // 
            this.openSettingsMenu.Name = "openSettingsMenu";
            this.openSettingsMenu.Size = new System.Drawing.Size(132, 26);
            this.openSettingsMenu.Text = "Open";
            // 
            // exportMenu
            // 
            this.exportMenu.Name = "exportMenu";
            this.exportMenu.Size = new System.Drawing.Size(132, 26);
            this.exportMenu.Text = "Export";
            // 
            // importMenu
            // 
            this.importMenu.Name = "importMenu";
            this.importMenu.Size = new System.Drawing.Size(132, 26);
            this.importMenu.Text = "Import";
            // 
            // restartAsAdminMenu
            // 
            this.restartAsAdminMenu.Name = "restartAsAdminMenu";
            this.restartAsAdminMenu.Size = new System.Drawing.Size(225, 26);
            this.restartAsAdminMenu.Text = "Restart as Admin";
            this.restartAsAdminMenu.Click += new System.EventHandler(this.restartAsAdminMenu_Click);
            // 
            // powerOffMenu
            // 
            this.powerOffMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shutDownMenu,
            this.restartMenu,
            this.logOffMenu,
            this.sleepMenu,
            this.hibernateMenu,
            this.classicMenu});
            this.powerOffMenu.Name = "powerOffMenu";
            this.powerOffMenu.Size = new System.Drawing.Size(225, 26);
            this.powerOffMenu.Text = "Power Off";
            this.powerOffMenu.DropDownOpening += new System.EventHandler(this.powerOffMenu_DropDownOpening);
            this.powerOffMenu.DropDownOpened += new System.EventHandler(this.powerOffMenu_DropDownOpened);
            this.powerOffMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.powerOffMenu_DropDownItemClicked);
            this.powerOffMenu.Click += new System.EventHandler(this.powerOffMenu_Click);
            // 
            // shutDownMenu
            // 
            this.shutDownMenu.Name = "shutDownMenu";
            this.shutDownMenu.Size = new System.Drawing.Size(164, 26);
            this.shutDownMenu.Text = "Shut Down";
            // 
            // restartMenu
            // 
            this.restartMenu.Name = "restartMenu";
            this.restartMenu.Size = new System.Drawing.Size(164, 26);
            this.restartMenu.Text = "Restart";
            // 
            // logOffMenu
            // 
            this.logOffMenu.Name = "logOffMenu";
            this.logOffMenu.Size = new System.Drawing.Size(164, 26);
            this.logOffMenu.Text = "Log Off";
            // 
            // sleepMenu
            // 
            this.sleepMenu.Name = "sleepMenu";
            this.sleepMenu.Size = new System.Drawing.Size(164, 26);
            this.sleepMenu.Text = "Sleep";
            // 
            // hibernateMenu
            // 
            this.hibernateMenu.Name = "hibernateMenu";
            this.hibernateMenu.Size = new System.Drawing.Size(164, 26);
            this.hibernateMenu.Text = "Hibernate";
            // 
            // classicMenu
            // 
            this.classicMenu.Name = "classicMenu";
            this.classicMenu.Size = new System.Drawing.Size(164, 26);
            this.classicMenu.Text = "Classic";
            // 
            // systemMenu
            // 
            this.systemMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thisPCMenu,
            this.controlPanelMenu,
            this.adminToolsMenu,
            this.windows10SettingsMenu,
            this.godModeMenu,
            this.drivesMenu,
            this.networkInformationMenu,
            this.directXDiagnosticMenu,
            this.commandPromtMenu,
            this.powerShellMenu,
            this.taskManagerMenu});
            this.systemMenu.Name = "systemMenu";
            this.systemMenu.Size = new System.Drawing.Size(225, 26);
            this.systemMenu.Text = "System";
            this.systemMenu.DropDownOpened += new System.EventHandler(this.systemMenu_DropDownOpened);
            this.systemMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.systemMenu_DropDownItemClicked);
            // 
            // thisPCMenu
            // 
            this.thisPCMenu.Name = "thisPCMenu";
            this.thisPCMenu.Size = new System.Drawing.Size(259, 26);
            this.thisPCMenu.Text = "Windows Explorer";
            // 
            // controlPanelMenu
            // 
            this.controlPanelMenu.Name = "controlPanelMenu";
            this.controlPanelMenu.Size = new System.Drawing.Size(259, 26);
            this.controlPanelMenu.Text = "Control Panel";
            this.controlPanelMenu.DropDownOpening += new System.EventHandler(this.controlPanelMenu_DropDownOpening);
            // 
            // adminToolsMenu
            // 
            this.adminToolsMenu.Name = "adminToolsMenu";
            this.adminToolsMenu.Size = new System.Drawing.Size(259, 26);
            this.adminToolsMenu.Text = "Administrative Tools";
            this.adminToolsMenu.DropDownOpening += new System.EventHandler(this.adminToolsMenu_DropDownOpening);
            // 
            // windows10SettingsMenu
            // 
            this.windows10SettingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountsMenu,
            this.appsMenu,
            this.devicesMenu,
            this.easeMenu,
            this.gamingMenu,
            this.networkMenu,
            this.personalizationMenu,
            this.privacyMenu,
            this.systemWin10Menu,
            this.timeMenu,
            this.updateMenu});
            this.windows10SettingsMenu.Name = "windows10SettingsMenu";
            this.windows10SettingsMenu.Size = new System.Drawing.Size(259, 26);
            this.windows10SettingsMenu.Text = "Windows Settings";
            this.windows10SettingsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.windows10SettingsMenu_DropDownItemClicked);
            // 
            // accountsMenu
            // 
            this.accountsMenu.Name = "accountsMenu";
            this.accountsMenu.Size = new System.Drawing.Size(244, 26);
            this.accountsMenu.Text = "Accounts";
            // 
            // appsMenu
            // 
            this.appsMenu.Name = "appsMenu";
            this.appsMenu.Size = new System.Drawing.Size(244, 26);
            this.appsMenu.Text = "Apps";
            // 
            // devicesMenu
            // 
            this.devicesMenu.Name = "devicesMenu";
            this.devicesMenu.Size = new System.Drawing.Size(244, 26);
            this.devicesMenu.Text = "Devices";
            // 
            // easeMenu
            // 
            this.easeMenu.Name = "easeMenu";
            this.easeMenu.Size = new System.Drawing.Size(244, 26);
            this.easeMenu.Text = "Ease of Access";
            // 
            // gamingMenu
            // 
            this.gamingMenu.Name = "gamingMenu";
            this.gamingMenu.Size = new System.Drawing.Size(244, 26);
            this.gamingMenu.Text = "Gaming";
            // 
            // networkMenu
            // 
            this.networkMenu.Name = "networkMenu";
            this.networkMenu.Size = new System.Drawing.Size(244, 26);
            this.networkMenu.Text = "Network and Internet";
            // 
            // personalizationMenu
            // 
            this.personalizationMenu.Name = "personalizationMenu";
            this.personalizationMenu.Size = new System.Drawing.Size(244, 26);
            this.personalizationMenu.Text = "Personalization";
            // 
            // privacyMenu
            // 
            this.privacyMenu.Name = "privacyMenu";
            this.privacyMenu.Size = new System.Drawing.Size(244, 26);
            this.privacyMenu.Text = "Privacy";
            // 
            // systemWin10Menu
            // 
            this.systemWin10Menu.Name = "systemWin10Menu";
            this.systemWin10Menu.Size = new System.Drawing.Size(244, 26);
            this.systemWin10Menu.Text = "System";
            // 
            // timeMenu
            // 
            this.timeMenu.Name = "timeMenu";
            this.timeMenu.Size = new System.Drawing.Size(244, 26);
            this.timeMenu.Text = "Time and Language";
            // 
            // updateMenu
            // 
            this.updateMenu.Name = "updateMenu";
            this.updateMenu.Size = new System.Drawing.Size(244, 26);
            this.updateMenu.Text = "Update and Security";
            // 
            // godModeMenu
            // 
            this.godModeMenu.Name = "godModeMenu";
            this.godModeMenu.Size = new System.Drawing.Size(259, 26);
            this.godModeMenu.Text = "God Mode";
            this.godModeMenu.DropDownOpening += new System.EventHandler(this.godModeMenu_DropDownOpening);
            this.godModeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.godModeMenu_DropDownItemClicked);
            // 
            // drivesMenu
            // 
            this.drivesMenu.Name = "drivesMenu";
            this.drivesMenu.Size = new System.Drawing.Size(259, 26);
            this.drivesMenu.Text = "Drives";
            this.drivesMenu.DropDownClosed += new System.EventHandler(this.drivesMenu_DropDownClosed);
            this.drivesMenu.DropDownOpening += new System.EventHandler(this.drivesMenu_DropDownOpening);
            // 
            // networkInformationMenu
            // 
            this.networkInformationMenu.Name = "networkInformationMenu";
            this.networkInformationMenu.Size = new System.Drawing.Size(259, 26);
            this.networkInformationMenu.Text = "Network Info";
            this.networkInformationMenu.DropDownOpening += new System.EventHandler(this.networkInformationMenu_DropDownOpening);
            // 
            // directXDiagnosticMenu
            // 
            this.directXDiagnosticMenu.Name = "directXDiagnosticMenu";
            this.directXDiagnosticMenu.Size = new System.Drawing.Size(259, 26);
            this.directXDiagnosticMenu.Text = "DirectX Diagnostic Tool";
            // 
            // commandPromtMenu
            // 
            this.commandPromtMenu.Name = "commandPromtMenu";
            this.commandPromtMenu.Size = new System.Drawing.Size(259, 26);
            this.commandPromtMenu.Text = "Command Prompt";
            // 
            // powerShellMenu
            // 
            this.powerShellMenu.Name = "powerShellMenu";
            this.powerShellMenu.Size = new System.Drawing.Size(259, 26);
            this.powerShellMenu.Text = "PowerShell";
            // 
            // taskManagerMenu
            // 
            this.taskManagerMenu.Name = "taskManagerMenu";
            this.taskManagerMenu.Size = new System.Drawing.Size(259, 26);
            this.taskManagerMenu.Text = "Task Manager";
            // 
            // activeCornersMenu
            // 
            this.activeCornersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disableMenu,
            this.allMenu,
            this.onlyPrimaryMenu,
            this.exceptPrimaryMenu});
            this.activeCornersMenu.Name = "activeCornersMenu";
            this.activeCornersMenu.Size = new System.Drawing.Size(225, 26);
            this.activeCornersMenu.Text = "Active Corners";
            this.activeCornersMenu.DropDownOpening += new System.EventHandler(this.activeCornersMenu_DropDownOpening);
            this.activeCornersMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.activeCornersMenu_DropDownItemClicked);
            // 
            // disableMenu
            // 
            this.disableMenu.Name = "disableMenu";
            this.disableMenu.Size = new System.Drawing.Size(196, 26);
            this.disableMenu.Text = "Disable";
            // 
            // allMenu
            // 
            this.allMenu.Name = "allMenu";
            this.allMenu.Size = new System.Drawing.Size(196, 26);
            this.allMenu.Text = "Enable";
            // 
            // onlyPrimaryMenu
            // 
            this.onlyPrimaryMenu.Name = "onlyPrimaryMenu";
            this.onlyPrimaryMenu.Size = new System.Drawing.Size(196, 26);
            this.onlyPrimaryMenu.Text = "Only Primary";
            // 
            // exceptPrimaryMenu
            // 
            this.exceptPrimaryMenu.Name = "exceptPrimaryMenu";
            this.exceptPrimaryMenu.Size = new System.Drawing.Size(196, 26);
            this.exceptPrimaryMenu.Text = "Except Primary";
            // 
            // defaultStartMenu
            // 
            this.defaultStartMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftWindowsKeyMenu,
            this.rightWindowsKeyMenu,
            this.startButtonClickMenu,
            this.enableAllMenu,
            this.disableAllMenu});
            this.defaultStartMenu.Name = "defaultStartMenu";
            this.defaultStartMenu.Size = new System.Drawing.Size(225, 26);
            this.defaultStartMenu.Text = "Default Start Menu";
            // 
            // leftWindowsKeyMenu
            // 
            this.leftWindowsKeyMenu.Name = "leftWindowsKeyMenu";
            this.leftWindowsKeyMenu.Size = new System.Drawing.Size(228, 26);
            this.leftWindowsKeyMenu.Text = "Left Windows Key";
            this.leftWindowsKeyMenu.Click += new System.EventHandler(this.leftWindowsKeyMenu_Click);
            // 
            // rightWindowsKeyMenu
            // 
            this.rightWindowsKeyMenu.Name = "rightWindowsKeyMenu";
            this.rightWindowsKeyMenu.Size = new System.Drawing.Size(228, 26);
            this.rightWindowsKeyMenu.Text = "Right Windows Key";
            this.rightWindowsKeyMenu.Click += new System.EventHandler(this.rightWindowsKeyMenu_Click);
            // 
            // startButtonClickMenu
            // 
            this.startButtonClickMenu.Name = "startButtonClickMenu";
            this.startButtonClickMenu.Size = new System.Drawing.Size(228, 26);
            this.startButtonClickMenu.Text = "Start Button Click";
            this.startButtonClickMenu.Click += new System.EventHandler(this.startButtonClickMenu_Click);
            // 
            // enableAllMenu
            // 
            this.enableAllMenu.Name = "enableAllMenu";
            this.enableAllMenu.Size = new System.Drawing.Size(228, 26);
            this.enableAllMenu.Text = "Enable All";
            this.enableAllMenu.Click += new System.EventHandler(this.enableAllMenu_Click);
            // 
            // disableAllMenu
            // 
            this.disableAllMenu.Name = "disableAllMenu";
            this.disableAllMenu.Size = new System.Drawing.Size(228, 26);
            this.disableAllMenu.Text = "Disable All";
            this.disableAllMenu.Click += new System.EventHandler(this.disableAllMenu_Click);
            // 
            // themeMenu
            // 
            this.themeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whiteMenu,
            this.lightBlueMenu,
            this.lightBrownMenu,
            this.greenMenu,
            this.blueMenu,
            this.darkRedMenu,
            this.darkBlueMenu,
            this.blackMenu,
            this.customThemeMenu});
            this.themeMenu.Name = "themeMenu";
            this.themeMenu.Size = new System.Drawing.Size(225, 26);
            this.themeMenu.Text = "Menu Theme";
            this.themeMenu.DropDownOpening += new System.EventHandler(this.themeMenu_DropDownOpening);
            this.themeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.themeMenu_DropDownItemClicked);
            // 
            // whiteMenu
            // 
            this.whiteMenu.Name = "whiteMenu";
            this.whiteMenu.Size = new System.Drawing.Size(172, 26);
            this.whiteMenu.Text = "White";
            // 
            // lightBlueMenu
            // 
            this.lightBlueMenu.Name = "lightBlueMenu";
            this.lightBlueMenu.Size = new System.Drawing.Size(172, 26);
            this.lightBlueMenu.Text = "Light Blue";
            // 
            // lightBrownMenu
            // 
            this.lightBrownMenu.Name = "lightBrownMenu";
            this.lightBrownMenu.Size = new System.Drawing.Size(172, 26);
            this.lightBrownMenu.Text = "Light Brown";
            // 
            // greenMenu
            // 
            this.greenMenu.Name = "greenMenu";
            this.greenMenu.Size = new System.Drawing.Size(172, 26);
            this.greenMenu.Text = "Green";
            // 
            // blueMenu
            // 
            this.blueMenu.Name = "blueMenu";
            this.blueMenu.Size = new System.Drawing.Size(172, 26);
            this.blueMenu.Text = "Blue";
            // 
            // darkRedMenu
            // 
            this.darkRedMenu.Name = "darkRedMenu";
            this.darkRedMenu.Size = new System.Drawing.Size(172, 26);
            this.darkRedMenu.Text = "Dark Red";
            // 
            // darkBlueMenu
            // 
            this.darkBlueMenu.Name = "darkBlueMenu";
            this.darkBlueMenu.Size = new System.Drawing.Size(172, 26);
            this.darkBlueMenu.Text = "Dark Blue";
            // 
            // blackMenu
            // 
            this.blackMenu.Name = "blackMenu";
            this.blackMenu.Size = new System.Drawing.Size(172, 26);
            this.blackMenu.Text = "Black";
            // 
            // customThemeMenu
            // 
            this.customThemeMenu.Name = "customThemeMenu";
            this.customThemeMenu.Size = new System.Drawing.Size(172, 26);
            this.customThemeMenu.Text = this.customText;
            // 
            // menuSizeMenu
            // 
            this.menuSizeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSize1Menu,
            this.menuSize2Menu,
            this.menuSize3Menu});
            this.menuSizeMenu.Name = "menuSizeMenu";
            this.menuSizeMenu.Size = new System.Drawing.Size(225, 26);
            this.menuSizeMenu.Text = "Menu Size";
            this.menuSizeMenu.DropDownOpening += new System.EventHandler(this.menuSizeMenu_DropDownOpening);
            this.menuSizeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuSizeMenu_DropDownItemClicked);
            // 
            // menuSize1Menu
            // 
            this.menuSize1Menu.Name = "menuSize1Menu";
            this.menuSize1Menu.Size = new System.Drawing.Size(124, 26);
            this.menuSize1Menu.Tag = "1";
            this.menuSize1Menu.Text = "Size 1";
            // 
            // menuSize2Menu
            // 
            this.menuSize2Menu.Name = "menuSize2Menu";
            this.menuSize2Menu.Size = new System.Drawing.Size(124, 26);
            this.menuSize2Menu.Tag = "2";
            this.menuSize2Menu.Text = "Size 2";
            // 
            // menuSize3Menu
            // 
            this.menuSize3Menu.Name = "menuSize3Menu";
            this.menuSize3Menu.Size = new System.Drawing.Size(124, 26);
            this.menuSize3Menu.Tag = "3";
            this.menuSize3Menu.Text = "Size 3";
            // 
            // mainMenuOrderMenu
            // 
            this.mainMenuOrderMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reversePart1Menu,
            this.reversePart2Menu,
            this.swapMenu,
            this.hideMostUsedMenu,
            this.hideRecentMenu,
            this.hidePowerOffMenu,
            this.settingsMenuOrderMenu});
            this.mainMenuOrderMenu.Name = "mainMenuOrderMenu";
            this.mainMenuOrderMenu.Size = new System.Drawing.Size(225, 26);
            this.mainMenuOrderMenu.Text = "Main Menu Order";
            this.mainMenuOrderMenu.DropDownOpening += new System.EventHandler(this.mainMenuOrderMenu_DropDownOpening);
            this.mainMenuOrderMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mainMenuOrderMenu_DropDownItemClicked);
            // 
            // reversePart1Menu
            // 
            this.reversePart1Menu.Name = "reversePart1Menu";
            this.reversePart1Menu.Size = new System.Drawing.Size(200, 26);
            this.reversePart1Menu.Text = "Reverse - Part 1";
            // 
            // reversePart2Menu
            // 
            this.reversePart2Menu.Name = "reversePart2Menu";
            this.reversePart2Menu.Size = new System.Drawing.Size(200, 26);
            this.reversePart2Menu.Text = "Reverse - Part 2";
            // 
            // swapMenu
            // 
            this.swapMenu.Name = "swapMenu";
            this.swapMenu.Size = new System.Drawing.Size(200, 26);
            this.swapMenu.Text = "Swap Part 1/2";
            // 
            // hideMostUsedMenu
            // 
            this.hideMostUsedMenu.Name = "hideMostUsedMenu";
            this.hideMostUsedMenu.Size = new System.Drawing.Size(200, 26);
            this.hideMostUsedMenu.Text = "Hide Most Used";
            // 
            // hideRecentMenu
            // 
            this.hideRecentMenu.Name = "hideRecentMenu";
            this.hideRecentMenu.Size = new System.Drawing.Size(200, 26);
            this.hideRecentMenu.Text = "Hide Recent";
            // 
            // hidePowerOffMenu
            // 
            this.hidePowerOffMenu.Name = "hidePowerOffMenu";
            this.hidePowerOffMenu.Size = new System.Drawing.Size(200, 26);
            this.hidePowerOffMenu.Text = "Hide Power Off";
            // 
            // settingsMenuOrderMenu
            // 
            this.settingsMenuOrderMenu.Name = "settingsMenuOrderMenu";
            this.settingsMenuOrderMenu.Size = new System.Drawing.Size(200, 26);
            this.settingsMenuOrderMenu.Text = "Settings";
            // 
            // iconThemeMenu
            // 
            this.iconThemeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneIconThemeMenu,
            this.classicIconThemeMenu,
            this.type2IconThemeMenu,
            this.type3IconThemeMenu});
            this.iconThemeMenu.Name = "iconThemeMenu";
            this.iconThemeMenu.Size = new System.Drawing.Size(225, 26);
            this.iconThemeMenu.Text = "Icon Theme";
            this.iconThemeMenu.DropDownOpening += new System.EventHandler(this.iconThemeMenu_DropDownOpening);
            this.iconThemeMenu.DropDownOpened += new System.EventHandler(this.iconThemeMenu_DropDownOpened);
            this.iconThemeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.iconThemeMenu_DropDownItemClicked);
            // 
            // noneIconThemeMenu
            // 
            this.noneIconThemeMenu.Name = "noneIconThemeMenu";
            this.noneIconThemeMenu.Size = new System.Drawing.Size(133, 26);
            this.noneIconThemeMenu.Text = "None";
            // 
            // classicIconThemeMenu
            // 
            this.classicIconThemeMenu.Name = "classicIconThemeMenu";
            this.classicIconThemeMenu.Size = new System.Drawing.Size(133, 26);
            this.classicIconThemeMenu.Text = "Square";
            // 
            // type2IconThemeMenu
            // 
            this.type2IconThemeMenu.Name = "type2IconThemeMenu";
            this.type2IconThemeMenu.Size = new System.Drawing.Size(133, 26);
            this.type2IconThemeMenu.Text = "Round";
            // 
            // type3IconThemeMenu
            // 
            this.type3IconThemeMenu.Name = "type3IconThemeMenu";
            this.type3IconThemeMenu.Size = new System.Drawing.Size(133, 26);
            this.type3IconThemeMenu.Text = "Image";
            // 
            // panelMenu
            // 
            this.panelMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideMenu,
            this.size1Menu,
            this.size2Menu,
            this.size3Menu});
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(225, 26);
            this.panelMenu.Text = "Click Button";
            this.panelMenu.DropDownOpening += new System.EventHandler(this.panelMenu_DropDownOpening);
            this.panelMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.panelMenu_DropDownItemClicked);
            // 
            // hideMenu
            // 
            this.hideMenu.Name = "hideMenu";
            this.hideMenu.Size = new System.Drawing.Size(136, 26);
            this.hideMenu.Tag = "0";
            this.hideMenu.Text = "Hidden";
            // 
            // size1Menu
            // 
            this.size1Menu.Name = "size1Menu";
            this.size1Menu.Size = new System.Drawing.Size(136, 26);
            this.size1Menu.Tag = "1";
            this.size1Menu.Text = "Size 1";
            // 
            // size2Menu
            // 
            this.size2Menu.Name = "size2Menu";
            this.size2Menu.Size = new System.Drawing.Size(136, 26);
            this.size2Menu.Tag = "2";
            this.size2Menu.Text = "Size 2";
            // 
            // size3Menu
            // 
            this.size3Menu.Name = "size3Menu";
            this.size3Menu.Size = new System.Drawing.Size(136, 26);
            this.size3Menu.Tag = "3";
            this.size3Menu.Text = "Size 3";
            // 
            // toolsMenu
            // 
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(225, 26);
            this.toolsMenu.Text = "Tools";
            this.toolsMenu.DropDownOpening += new System.EventHandler(this.toolsMenu_DropDownOpening);
            this.toolsMenu.DropDownOpened += new System.EventHandler(this.toolsMenu_DropDownOpened);
            this.toolsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolsMenu_DropDownItemClicked);
            // 
            // filePreviewMenu
            // 
            this.filePreviewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textPreviewMenu,
            this.textExtensionsMenu,
            this.imagePreviewMenu,
            this.imageExtensionsMenu,
            this.fileInfoMenu,
            this.moreFileInfoMenu,
            this.filePreviewSize1Menu,
            this.filePreviewSize2Menu,
            this.filePreviewSize3Menu,
            this.filePreviewSize4Menu});
            this.filePreviewMenu.Name = "filePreviewMenu";
            this.filePreviewMenu.Size = new System.Drawing.Size(225, 26);
            this.filePreviewMenu.Text = "File Preview";
            this.filePreviewMenu.DropDownClosed += new System.EventHandler(this.filePreviewMenu_DropDownClosed);
            this.filePreviewMenu.DropDownOpening += new System.EventHandler(this.filePreviewMenu_DropDownOpening);
            this.filePreviewMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.filePreviewMenu_DropDownItemClicked);
            // 
            // textPreviewMenu
            // 
            this.textPreviewMenu.Name = "textPreviewMenu";
            this.textPreviewMenu.Size = new System.Drawing.Size(214, 26);
            this.textPreviewMenu.Text = "Text Preview";
            // 
            // textExtensionsMenu
            // 
            this.textExtensionsMenu.Name = "textExtensionsMenu";
            this.textExtensionsMenu.Size = new System.Drawing.Size(214, 26);
            this.textExtensionsMenu.Text = "Text Extensions";
            // 
            // imagePreviewMenu
            // 
            this.imagePreviewMenu.Name = "imagePreviewMenu";
            this.imagePreviewMenu.Size = new System.Drawing.Size(214, 26);
            this.imagePreviewMenu.Text = "Image Preview";
            // 
            // imageExtensionsMenu
            // 
            this.imageExtensionsMenu.Name = "imageExtensionsMenu";
            this.imageExtensionsMenu.Size = new System.Drawing.Size(214, 26);
            this.imageExtensionsMenu.Text = "Image Extensions";
            // 
            // fileInfoMenu
            // 
            this.fileInfoMenu.Name = "fileInfoMenu";
            this.fileInfoMenu.Size = new System.Drawing.Size(214, 26);
            this.fileInfoMenu.Text = "File Info";
            // 
            // moreFileInfoMenu
            // 
            this.moreFileInfoMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.virusTotalFileInfoMenu,
            this.propertiesFileInfoMenu,
            this.openFolderFileInfoMenu,
            this.powerShellFileInfoMenu,
            this.cmdFileInfoMenu,
            this.settingsFileInfoMenu});
            this.moreFileInfoMenu.Name = "moreFileInfoMenu";
            this.moreFileInfoMenu.Size = new System.Drawing.Size(214, 26);
            this.moreFileInfoMenu.Text = "More File Info";
            this.moreFileInfoMenu.DropDownOpening += new System.EventHandler(this.moreFileInfoMenu_DropDownOpening);
            this.moreFileInfoMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.moreFileInfoMenu_DropDownItemClicked);
            // 
            // virusTotalFileInfoMenu
            // 
            this.virusTotalFileInfoMenu.Name = "virusTotalFileInfoMenu";
            this.virusTotalFileInfoMenu.Size = new System.Drawing.Size(173, 26);
            this.virusTotalFileInfoMenu.Text = "VirusTotal";
            // 
            // propertiesFileInfoMenu
            // 
            this.propertiesFileInfoMenu.Name = "propertiesFileInfoMenu";
            this.propertiesFileInfoMenu.Size = new System.Drawing.Size(173, 26);
            this.propertiesFileInfoMenu.Text = "Properties";
            // 
            // openFolderFileInfoMenu
            // 
            this.openFolderFileInfoMenu.Name = "openFolderFileInfoMenu";
            this.openFolderFileInfoMenu.Size = new System.Drawing.Size(173, 26);
            this.openFolderFileInfoMenu.Text = "Open Folder";
            // 
            // powerShellFileInfoMenu
            // 
            this.powerShellFileInfoMenu.Name = "powerShellFileInfoMenu";
            this.powerShellFileInfoMenu.Size = new System.Drawing.Size(173, 26);
            this.powerShellFileInfoMenu.Text = "PowerShell";
            // 
            // cmdFileInfoMenu
            // 
            this.cmdFileInfoMenu.Name = "cmdFileInfoMenu";
            this.cmdFileInfoMenu.Size = new System.Drawing.Size(173, 26);
            this.cmdFileInfoMenu.Text = "Cmd";
            // 
            // settingsFileInfoMenu
            // 
            this.settingsFileInfoMenu.Name = "settingsFileInfoMenu";
            this.settingsFileInfoMenu.Size = new System.Drawing.Size(173, 26);
            this.settingsFileInfoMenu.Text = "Settings";
            // 
            // filePreviewSize1Menu
            // 
            this.filePreviewSize1Menu.Name = "filePreviewSize1Menu";
            this.filePreviewSize1Menu.Size = new System.Drawing.Size(214, 26);
            this.filePreviewSize1Menu.Text = "Size 1";
            // 
            // filePreviewSize2Menu
            // 
            this.filePreviewSize2Menu.Name = "filePreviewSize2Menu";
            this.filePreviewSize2Menu.Size = new System.Drawing.Size(214, 26);
            this.filePreviewSize2Menu.Text = "Size 2";
            // 
            // filePreviewSize3Menu
            // 
            this.filePreviewSize3Menu.Name = "filePreviewSize3Menu";
            this.filePreviewSize3Menu.Size = new System.Drawing.Size(214, 26);
            this.filePreviewSize3Menu.Text = "Size 3";
            // 
            // filePreviewSize4Menu
            // 
            this.filePreviewSize4Menu.Name = "filePreviewSize4Menu";
            this.filePreviewSize4Menu.Size = new System.Drawing.Size(214, 26);
            this.filePreviewSize4Menu.Text = "Size 4";
            // 
            // languagesMenu
            // 
            this.languagesMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bulgarianMenu,
            this.czechMenu,
            this.germanMenu,
            this.greekMenu,
            this.englishMenu,
            this.spanishMenu,
            this.frenchMenu,
            this.hungarianMenu,
            this.italianMenu,
            this.koreanMenu,
            this.dutchMenu,
            this.polishMenu,
            this.romanianMenu,
            this.russianMenu,
            this.slovakMenu,
            this.slovenianMenu,
            this.serbianMenu,
            this.turkishMenu,
            this.ukrainianMenu,
            this.ukrainian2Menu,
            this.simplifiedChineseMenu,
            this.traditionalChineseMenu,
            this.customMenu,
            this.translateMenu});
            this.languagesMenu.Image = global::startevery.Properties.Resources.en;
            this.languagesMenu.Name = "languagesMenu";
            this.languagesMenu.Size = new System.Drawing.Size(225, 26);
            this.languagesMenu.Text = "Languages";
            this.languagesMenu.DropDownOpening += new System.EventHandler(this.languagesMenu_DropDownOpening);
            this.languagesMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languagesMenu_DropDownItemClicked);
            // 
            // bulgarianMenu
            // 
            this.bulgarianMenu.Image = global::startevery.Properties.Resources.bg;
            this.bulgarianMenu.Name = "bulgarianMenu";
            this.bulgarianMenu.Size = new System.Drawing.Size(227, 26);
            this.bulgarianMenu.Text = "Bulgarian";
            // 
            // germanMenu
            // 
            this.germanMenu.Image = global::startevery.Properties.Resources.de;
            this.germanMenu.Name = "germanMenu";
            this.germanMenu.Size = new System.Drawing.Size(227, 26);
            this.germanMenu.Text = "German";
            // 
            // greekMenu
            // 
            this.greekMenu.Image = global::startevery.Properties.Resources.el;
            this.greekMenu.Name = "greekMenu";
            this.greekMenu.Size = new System.Drawing.Size(227, 26);
            this.greekMenu.Text = "Greek";
            // 
            // englishMenu
            // 
            this.englishMenu.Image = global::startevery.Properties.Resources.en;
            this.englishMenu.Name = "englishMenu";
            this.englishMenu.Size = new System.Drawing.Size(227, 26);
            this.englishMenu.Text = "English";
            // 
            // spanishMenu
            // 
            this.spanishMenu.Image = global::startevery.Properties.Resources.es;
            this.spanishMenu.Name = "spanishMenu";
            this.spanishMenu.Size = new System.Drawing.Size(227, 26);
            this.spanishMenu.Text = "Spanish";
            // 
            // frenchMenu
            // 
            this.frenchMenu.Image = global::startevery.Properties.Resources.fr;
            this.frenchMenu.Name = "frenchMenu";
            this.frenchMenu.Size = new System.Drawing.Size(227, 26);
            this.frenchMenu.Text = "French";
            // 
            // hungarianMenu
            // 
            this.hungarianMenu.Image = global::startevery.Properties.Resources.hu;
            this.hungarianMenu.Name = "hungarianMenu";
            this.hungarianMenu.Size = new System.Drawing.Size(227, 26);
            this.hungarianMenu.Text = "Hungarian";
            // 
            // italianMenu
            // 
            this.italianMenu.Image = global::startevery.Properties.Resources.it;
            this.italianMenu.Name = "italianMenu";
            this.italianMenu.Size = new System.Drawing.Size(227, 26);
            this.italianMenu.Text = "Italian";
            // 
            // koreanMenu
            // 
            this.koreanMenu.Image = global::startevery.Properties.Resources.kr;
            this.koreanMenu.Name = "koreanMenu";
            this.koreanMenu.Size = new System.Drawing.Size(227, 26);
            this.koreanMenu.Text = "Korean";
            // 
            // dutchMenu
            // 
            this.dutchMenu.Image = global::startevery.Properties.Resources.nl;
            this.dutchMenu.Name = "dutchMenu";
            this.dutchMenu.Size = new System.Drawing.Size(227, 26);
            this.dutchMenu.Text = "Dutch";
            // 
            // polishMenu
            // 
            this.polishMenu.Image = global::startevery.Properties.Resources.pl;
            this.polishMenu.Name = "polishMenu";
            this.polishMenu.Size = new System.Drawing.Size(227, 26);
            this.polishMenu.Text = "Polish";
            // 
            // romanianMenu
            // 
            this.romanianMenu.Image = global::startevery.Properties.Resources.ro;
            this.romanianMenu.Name = "romanianMenu";
            this.romanianMenu.Size = new System.Drawing.Size(227, 26);
            this.romanianMenu.Text = "Romanian";
            // 
            // russianMenu
            // 
            this.russianMenu.Image = global::startevery.Properties.Resources.ru;
            this.russianMenu.Name = "russianMenu";
            this.russianMenu.Size = new System.Drawing.Size(227, 26);
            this.russianMenu.Text = "Russian";
            // 
            // slovakMenu
            // 
            this.slovakMenu.Image = global::startevery.Properties.Resources.sk;
            this.slovakMenu.Name = "slovakMenu";
            this.slovakMenu.Size = new System.Drawing.Size(227, 26);
            this.slovakMenu.Text = "Slovak";
            // 
            // slovenianMenu
            // 
            this.slovenianMenu.Image = global::startevery.Properties.Resources.sl;
            this.slovenianMenu.Name = "slovenianMenu";
            this.slovenianMenu.Size = new System.Drawing.Size(227, 26);
            this.slovenianMenu.Text = "Slovenian";
            // 
            // serbianMenu
            // 
            this.serbianMenu.Image = global::startevery.Properties.Resources.sr;
            this.serbianMenu.Name = "serbianMenu";
            this.serbianMenu.Size = new System.Drawing.Size(227, 26);
            this.serbianMenu.Text = "Serbian";
            // 
            // turkishMenu
            // 
            this.turkishMenu.Image = global::startevery.Properties.Resources.tr;
            this.turkishMenu.Name = "turkishMenu";
            this.turkishMenu.Size = new System.Drawing.Size(227, 26);
            this.turkishMenu.Text = "Turkish";
            // 
            // ukrainianMenu
            // 
            this.ukrainianMenu.Image = global::startevery.Properties.Resources.uk;
            this.ukrainianMenu.Name = "ukrainianMenu";
            this.ukrainianMenu.Size = new System.Drawing.Size(227, 26);
            this.ukrainianMenu.Text = "Ukrainian";
            // 
            // ukrainian2Menu
            // 
            this.ukrainian2Menu.Image = global::startevery.Properties.Resources.uk;
            this.ukrainian2Menu.Name = "ukrainian2Menu";
            this.ukrainian2Menu.Size = new System.Drawing.Size(227, 26);
            this.ukrainian2Menu.Text = "Ukrainian2";
            // 
            // simplifiedChineseMenu
            // 
            this.simplifiedChineseMenu.Image = global::startevery.Properties.Resources.zhcn;
            this.simplifiedChineseMenu.Name = "simplifiedChineseMenu";
            this.simplifiedChineseMenu.Size = new System.Drawing.Size(227, 26);
            this.simplifiedChineseMenu.Text = " Simplified Chinese";
            // 
            // traditionalChineseMenu
            // 
            this.traditionalChineseMenu.Image = global::startevery.Properties.Resources.zhtw;
            this.traditionalChineseMenu.Name = "traditionalChineseMenu";
            this.traditionalChineseMenu.Size = new System.Drawing.Size(227, 26);
            this.traditionalChineseMenu.Text = "Traditional Chinese";
            // 
            // customMenu
            // 
            this.customMenu.Image = global::startevery.Properties.Resources.custom;
            this.customMenu.Name = "customMenu";
            this.customMenu.Size = new System.Drawing.Size(227, 26);
            this.customMenu.Text = this.customText;
            // 
            // translateMenu
            // 
            this.translateMenu.Name = "translateMenu";
            this.translateMenu.Size = new System.Drawing.Size(227, 26);
            this.translateMenu.Text = "Translate";
            // 
            // translatorsMenu
            // 
            this.translatorsMenu.Name = "translatorsMenu";
            this.translatorsMenu.Size = new System.Drawing.Size(225, 26);
            this.translatorsMenu.Text = "Translators";
            this.translatorsMenu.DropDownOpening += new System.EventHandler(this.translatorsMenu_DropDownOpening);
            this.translatorsMenu.DropDownOpened += new System.EventHandler(this.translatorsMenu_DropDownOpened);
            this.translatorsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.translatorsMenu_DropDownItemClicked);
            // 
            // aboutMenu
            // 
            this.aboutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.appNameMenu,
            this.versionMenu,
            this.homeMenu,
            this.donationMenu});
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(225, 26);
            this.aboutMenu.Text = "About";
            this.aboutMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.aboutMenu_DropDownItemClicked);
            // 
            // appNameMenu
            // 
            this.appNameMenu.Image = global::startevery.Properties.Resources.iconpng32;
            this.appNameMenu.Name = "appNameMenu";
            this.appNameMenu.Size = new System.Drawing.Size(161, 26);
            this.appNameMenu.Text = "App Name";
            this.appNameMenu.MouseLeave += new System.EventHandler(this.othersMenu_MouseLeave);
            this.appNameMenu.MouseHover += new System.EventHandler(this.othersMenu_MouseHover);
            // 
            // versionMenu
            // 
            this.versionMenu.Image = global::startevery.Properties.Resources.version;
            this.versionMenu.Name = "versionMenu";
            this.versionMenu.Size = new System.Drawing.Size(161, 26);
            this.versionMenu.Text = "Version";
            this.versionMenu.MouseLeave += new System.EventHandler(this.othersMenu_MouseLeave);
            this.versionMenu.MouseHover += new System.EventHandler(this.othersMenu_MouseHover);
            // 
            // homeMenu
            // 
            this.homeMenu.Image = global::startevery.Properties.Resources.home;
            this.homeMenu.Name = "homeMenu";
            this.homeMenu.Size = new System.Drawing.Size(161, 26);
            this.homeMenu.Text = "Home";
            this.homeMenu.MouseLeave += new System.EventHandler(this.othersMenu_MouseLeave);
            this.homeMenu.MouseHover += new System.EventHandler(this.othersMenu_MouseHover);
            // 
            // donationMenu
            // 
            this.donationMenu.Image = global::startevery.Properties.Resources.donate;
            this.donationMenu.Name = "donationMenu";
            this.donationMenu.Size = new System.Drawing.Size(161, 26);
            this.donationMenu.Text = "Donation";
            // 
            // exitMenu
            // 
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.Size = new System.Drawing.Size(225, 26);
            this.exitMenu.Text = "Close";
            this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerAutoHide
            // 
            this.timerAutoHide.Tick += new System.EventHandler(this.timerAutoHide_Tick);
            // 
            // czechMenu
            // 
            this.czechMenu.Image = global::startevery.Properties.Resources.cs;
            this.czechMenu.Name = "czechMenu";
            this.czechMenu.Size = new System.Drawing.Size(227, 26);
            this.czechMenu.Text = "Czech";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(317, 192);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem othersMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsMenu;
        private System.Windows.Forms.ToolStripMenuItem openSettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem exportMenu;
        private System.Windows.Forms.ToolStripMenuItem importMenu;
        private System.Windows.Forms.ToolStripMenuItem restartAsAdminMenu;
        private System.Windows.Forms.ToolStripMenuItem powerOffMenu;
        private System.Windows.Forms.ToolStripMenuItem shutDownMenu;
        private System.Windows.Forms.ToolStripMenuItem restartMenu;
        private System.Windows.Forms.ToolStripMenuItem logOffMenu;
        private System.Windows.Forms.ToolStripMenuItem sleepMenu;
        private System.Windows.Forms.ToolStripMenuItem hibernateMenu;
        private System.Windows.Forms.ToolStripMenuItem classicMenu;
        private System.Windows.Forms.ToolStripMenuItem systemMenu;
        private System.Windows.Forms.ToolStripMenuItem thisPCMenu;
        private System.Windows.Forms.ToolStripMenuItem controlPanelMenu;
        private System.Windows.Forms.ToolStripMenuItem adminToolsMenu;
        private System.Windows.Forms.ToolStripMenuItem windows10SettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem accountsMenu;
        private System.Windows.Forms.ToolStripMenuItem appsMenu;
        private System.Windows.Forms.ToolStripMenuItem devicesMenu;
        private System.Windows.Forms.ToolStripMenuItem easeMenu;
        private System.Windows.Forms.ToolStripMenuItem gamingMenu;
        private System.Windows.Forms.ToolStripMenuItem networkMenu;
        private System.Windows.Forms.ToolStripMenuItem personalizationMenu;
        private System.Windows.Forms.ToolStripMenuItem privacyMenu;
        private System.Windows.Forms.ToolStripMenuItem systemWin10Menu;
        private System.Windows.Forms.ToolStripMenuItem timeMenu;
        private System.Windows.Forms.ToolStripMenuItem updateMenu;
        private System.Windows.Forms.ToolStripMenuItem godModeMenu;
        private System.Windows.Forms.ToolStripMenuItem drivesMenu;
        private System.Windows.Forms.ToolStripMenuItem networkInformationMenu;
        private System.Windows.Forms.ToolStripMenuItem directXDiagnosticMenu;
        private System.Windows.Forms.ToolStripMenuItem commandPromtMenu;
        private System.Windows.Forms.ToolStripMenuItem powerShellMenu;
        private System.Windows.Forms.ToolStripMenuItem taskManagerMenu;
        private System.Windows.Forms.ToolStripMenuItem activeCornersMenu;
        private System.Windows.Forms.ToolStripMenuItem disableMenu;
        private System.Windows.Forms.ToolStripMenuItem allMenu;
        private System.Windows.Forms.ToolStripMenuItem onlyPrimaryMenu;
        private System.Windows.Forms.ToolStripMenuItem exceptPrimaryMenu;
        private System.Windows.Forms.ToolStripMenuItem defaultStartMenu;
        private System.Windows.Forms.ToolStripMenuItem leftWindowsKeyMenu;
        private System.Windows.Forms.ToolStripMenuItem rightWindowsKeyMenu;
        private System.Windows.Forms.ToolStripMenuItem startButtonClickMenu;
        private System.Windows.Forms.ToolStripMenuItem enableAllMenu;
        private System.Windows.Forms.ToolStripMenuItem disableAllMenu;
        private System.Windows.Forms.ToolStripMenuItem themeMenu;
        private System.Windows.Forms.ToolStripMenuItem whiteMenu;
        private System.Windows.Forms.ToolStripMenuItem lightBlueMenu;
        private System.Windows.Forms.ToolStripMenuItem lightBrownMenu;
        private System.Windows.Forms.ToolStripMenuItem greenMenu;
        private System.Windows.Forms.ToolStripMenuItem blueMenu;
        private System.Windows.Forms.ToolStripMenuItem darkRedMenu;
        private System.Windows.Forms.ToolStripMenuItem darkBlueMenu;
        private System.Windows.Forms.ToolStripMenuItem blackMenu;
        private System.Windows.Forms.ToolStripMenuItem customThemeMenu;
        private System.Windows.Forms.ToolStripMenuItem menuSizeMenu;
        private System.Windows.Forms.ToolStripMenuItem menuSize1Menu;
        private System.Windows.Forms.ToolStripMenuItem menuSize2Menu;
        private System.Windows.Forms.ToolStripMenuItem menuSize3Menu;
        private System.Windows.Forms.ToolStripMenuItem mainMenuOrderMenu;
        private System.Windows.Forms.ToolStripMenuItem reversePart1Menu;
        private System.Windows.Forms.ToolStripMenuItem reversePart2Menu;
        private System.Windows.Forms.ToolStripMenuItem swapMenu;
        private System.Windows.Forms.ToolStripMenuItem hideMostUsedMenu;
        private System.Windows.Forms.ToolStripMenuItem hideRecentMenu;
        private System.Windows.Forms.ToolStripMenuItem hidePowerOffMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsMenuOrderMenu;
        private System.Windows.Forms.ToolStripMenuItem iconThemeMenu;
        private System.Windows.Forms.ToolStripMenuItem noneIconThemeMenu;
        private System.Windows.Forms.ToolStripMenuItem classicIconThemeMenu;
        private System.Windows.Forms.ToolStripMenuItem type2IconThemeMenu;
        private System.Windows.Forms.ToolStripMenuItem type3IconThemeMenu;
        private System.Windows.Forms.ToolStripMenuItem panelMenu;
        private System.Windows.Forms.ToolStripMenuItem hideMenu;
        private System.Windows.Forms.ToolStripMenuItem size1Menu;
        private System.Windows.Forms.ToolStripMenuItem size2Menu;
        private System.Windows.Forms.ToolStripMenuItem size3Menu;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem filePreviewMenu;
        private System.Windows.Forms.ToolStripMenuItem textPreviewMenu;
        private System.Windows.Forms.ToolStripMenuItem textExtensionsMenu;
        private System.Windows.Forms.ToolStripMenuItem imagePreviewMenu;
        private System.Windows.Forms.ToolStripMenuItem imageExtensionsMenu;
        private System.Windows.Forms.ToolStripMenuItem fileInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem moreFileInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem virusTotalFileInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem propertiesFileInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem openFolderFileInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem powerShellFileInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem cmdFileInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsFileInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem filePreviewSize1Menu;
        private System.Windows.Forms.ToolStripMenuItem filePreviewSize2Menu;
        private System.Windows.Forms.ToolStripMenuItem filePreviewSize3Menu;
        private System.Windows.Forms.ToolStripMenuItem filePreviewSize4Menu;
        private System.Windows.Forms.ToolStripMenuItem languagesMenu;
        private System.Windows.Forms.ToolStripMenuItem bulgarianMenu;
        private System.Windows.Forms.ToolStripMenuItem germanMenu;
        private System.Windows.Forms.ToolStripMenuItem greekMenu;
        private System.Windows.Forms.ToolStripMenuItem englishMenu;
        private System.Windows.Forms.ToolStripMenuItem spanishMenu;
        private System.Windows.Forms.ToolStripMenuItem frenchMenu;
        private System.Windows.Forms.ToolStripMenuItem hungarianMenu;
        private System.Windows.Forms.ToolStripMenuItem italianMenu;
        private System.Windows.Forms.ToolStripMenuItem koreanMenu;
        private System.Windows.Forms.ToolStripMenuItem dutchMenu;
        private System.Windows.Forms.ToolStripMenuItem polishMenu;
        private System.Windows.Forms.ToolStripMenuItem romanianMenu;
        private System.Windows.Forms.ToolStripMenuItem russianMenu;
        private System.Windows.Forms.ToolStripMenuItem slovakMenu;
        private System.Windows.Forms.ToolStripMenuItem slovenianMenu;
        private System.Windows.Forms.ToolStripMenuItem serbianMenu;
        private System.Windows.Forms.ToolStripMenuItem turkishMenu;
        private System.Windows.Forms.ToolStripMenuItem ukrainianMenu;
        private System.Windows.Forms.ToolStripMenuItem ukrainian2Menu;
        private System.Windows.Forms.ToolStripMenuItem simplifiedChineseMenu;
        private System.Windows.Forms.ToolStripMenuItem traditionalChineseMenu;
        private System.Windows.Forms.ToolStripMenuItem customMenu;
        private System.Windows.Forms.ToolStripMenuItem translateMenu;
        private System.Windows.Forms.ToolStripMenuItem translatorsMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutMenu;
        private System.Windows.Forms.ToolStripMenuItem appNameMenu;
        private System.Windows.Forms.ToolStripMenuItem versionMenu;
        private System.Windows.Forms.ToolStripMenuItem homeMenu;
        private System.Windows.Forms.ToolStripMenuItem donationMenu;
        private System.Windows.Forms.ToolStripMenuItem exitMenu;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerAutoHide;
        private System.Windows.Forms.ToolStripMenuItem czechMenu;
    }
}
