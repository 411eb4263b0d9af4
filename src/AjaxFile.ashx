<%@ WebHandler Language="C#" Class="AjaxFile" %>
