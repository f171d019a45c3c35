<%@ WebService Language="C#" Class="WebService1.TWebService1" %>
