<%@ Application Inherits="DesignAlgorithms.Global" Language="C#" %>
