<%@ Application Language="C#" CodeBehind="Global.asax.cs" Inherits="SyncfusionASPNETApplication21.Global" %>
