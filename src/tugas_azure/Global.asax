<%@ Application Language="C#" CodeBehind="Global.asax.cs" Inherits="tugasazure.Global" %>
