<%@ WebService Language="C#" Class="RealtyStub.RealtyService, RealtyStubServer" %>
