// log4net reads its settings from the log4net section of Analysis_Tool.exe.config.
[assembly: log4net.Config.XmlConfigurator(Watch = false)]
