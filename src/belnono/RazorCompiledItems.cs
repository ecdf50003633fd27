// Joins the Razor-generated view classes under AspNetCore/ to MVC: one line per class, with the
// view path from its checksum attribute.
using Microsoft.AspNetCore.Razor.Hosting;

[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Shared_Components_DashBoardBelnonoPaymentsByBelnono_Default), "mvc.1.0.view", "/Views/Shared/Components/DashBoardBelnonoPaymentsByBelnono/Default.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Shared_Components_DashBoardBelnonoPaymentsByPagarme_Default), "mvc.1.0.view", "/Views/Shared/Components/DashBoardBelnonoPaymentsByPagarme/Default.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Shared_Components_DashBoardBelnono_Default), "mvc.1.0.view", "/Views/Shared/Components/DashBoardBelnono/Default.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Shared_Components_DashBoardClient_Default), "mvc.1.0.view", "/Views/Shared/Components/DashBoardClient/Default.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Shared_Components_DashBoardAmbientes_Default), "mvc.1.0.view", "/Views/Shared/Components/DashBoardAmbientes/Default.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_Parceiro_Views_Admin_Vendas_DetalheDoAmbiente), "mvc.1.0.view", "/Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_Faq), "mvc.1.0.view", "/Views/Home/Faq.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_Index), "mvc.1.0.view", "/Views/Home/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Account_PerfomanceBelnono), "mvc.1.0.view", "/Views/Account/PerfomanceBelnono.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Account_PerfomanceBelnonoDetails), "mvc.1.0.view", "/Views/Account/PerfomanceBelnonoDetails.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Account_PerfomanceBelnonoIugu), "mvc.1.0.view", "/Views/Account/PerfomanceBelnonoIugu.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Project_ProposalFeedClient), "mvc.1.0.view", "/Views/Project/ProposalFeedClient.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Project_Sharing), "mvc.1.0.view", "/Views/Project/Sharing.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_Transformacoes), "mvc.1.0.view", "/Views/Home/Transformacoes.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_TransformacoesDetalhe), "mvc.1.0.view", "/Views/Home/TransformacoesDetalhe.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Account_Profile), "mvc.1.0.view", "/Views/Account/Profile.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Admin_Finance__ListDrePartialView), "mvc.1.0.view", "/Views/Admin/Finance/_ListDrePartialView.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Project_Summary), "mvc.1.0.view", "/Views/Project/Summary.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Shared_Components_DashBoardCoupon_Default), "mvc.1.0.view", "/Views/Shared/Components/DashBoardCoupon/Default.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Shared_Components_Evaluation_Default), "mvc.1.0.view", "/Views/Shared/Components/Evaluation/Default.cshtml")]
