// The callers name the sub-namespaces of AddinAccess in two ways: imported with a using
// directive (using DravoNex.renveTra.AddinAccess.AddinItem;) and written with the namespace's last
// part only (IAddinSetting.ItopButtionSetting, AddinItem.InfoStatisticsItem,
// AddinConfig.AddinConstant) from files that import DravoNex.renveTra.AddinAccess. A using
// directive does not bring nested namespaces into scope, so these aliases make the short form
// resolve to the same namespaces for the whole assembly.
global using IAddinSetting = DravoNex.renveTra.AddinAccess.IAddinSetting;
global using AddinItem = DravoNex.renveTra.AddinAccess.AddinItem;
global using AddinConfig = DravoNex.renveTra.AddinAccess.AddinConfig;
