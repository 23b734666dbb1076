using System;
using System.Windows.Controls;
using System.Windows;
using System.ServiceModel;
using System.Windows.Markup;
using System.Windows.Threading;
using DbConnector;
using System.CodeDom.Compiler;


[ServiceContract(ConfigurationName="ICoachesWebService")]
[GeneratedCode("System.ServiceModel", "4.0.0.0")]
public interface ICoachesWebService
{
	[OperationContract(Action="http://tempuri.org/ICoachesWebService/Login", ReplyAction="http://tempuri.org/ICoachesWebService/LoginResponse")]
	Coach Login([MessageParameter(Name="login")] string login1, string password);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/Login", ReplyAction="http://tempuri.org/ICoachesWebService/LoginResponse")]
	IAsyncResult BeginLogin(string login, string password, AsyncCallback callback, object asyncState);

	Coach EndLogin(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetAllCoachesByMode", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllCoachesByModeResponse")]
	Coach[] GetAllCoachesByMode(bool isAdminMode, bool fullInfo);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetAllCoachesByMode", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllCoachesByModeResponse")]
	IAsyncResult BeginGetAllCoachesByMode(bool isAdminMode, bool fullInfo, AsyncCallback callback, object asyncState);

	Coach[] EndGetAllCoachesByMode(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetFullCoachProfile", ReplyAction="http://tempuri.org/ICoachesWebService/GetFullCoachProfileResponse")]
	Coach GetFullCoachProfile(int id);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetFullCoachProfile", ReplyAction="http://tempuri.org/ICoachesWebService/GetFullCoachProfileResponse")]
	IAsyncResult BeginGetFullCoachProfile(int id, AsyncCallback callback, object asyncState);

	Coach EndGetFullCoachProfile(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetAllGameTypes", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllGameTypesResponse")]
	GameType[] GetAllGameTypes();

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetAllGameTypes", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllGameTypesResponse")]
	IAsyncResult BeginGetAllGameTypes(AsyncCallback callback, object asyncState);

	GameType[] EndGetAllGameTypes(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetGameTypeById", ReplyAction="http://tempuri.org/ICoachesWebService/GetGameTypeByIdResponse")]
	GameType GetGameTypeById(int id);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetGameTypeById", ReplyAction="http://tempuri.org/ICoachesWebService/GetGameTypeByIdResponse")]
	IAsyncResult BeginGetGameTypeById(int id, AsyncCallback callback, object asyncState);

	GameType EndGetGameTypeById(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetAllStakeLevels", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllStakeLevelsResponse")]
	StakeLevel[] GetAllStakeLevels();

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetAllStakeLevels", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllStakeLevelsResponse")]
	IAsyncResult BeginGetAllStakeLevels(AsyncCallback callback, object asyncState);

	StakeLevel[] EndGetAllStakeLevels(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetStakeLevelById", ReplyAction="http://tempuri.org/ICoachesWebService/GetStakeLevelByIdResponse")]
	StakeLevel GetStakeLevelById(int id);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetStakeLevelById", ReplyAction="http://tempuri.org/ICoachesWebService/GetStakeLevelByIdResponse")]
	IAsyncResult BeginGetStakeLevelById(int id, AsyncCallback callback, object asyncState);

	StakeLevel EndGetStakeLevelById(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetAllYearsCoaching", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllYearsCoachingResponse")]
	YearsCoachingRange[] GetAllYearsCoaching();

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetAllYearsCoaching", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllYearsCoachingResponse")]
	IAsyncResult BeginGetAllYearsCoaching(AsyncCallback callback, object asyncState);

	YearsCoachingRange[] EndGetAllYearsCoaching(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetYearsCoachingById", ReplyAction="http://tempuri.org/ICoachesWebService/GetYearsCoachingByIdResponse")]
	YearsCoachingRange GetYearsCoachingById(int id);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetYearsCoachingById", ReplyAction="http://tempuri.org/ICoachesWebService/GetYearsCoachingByIdResponse")]
	IAsyncResult BeginGetYearsCoachingById(int id, AsyncCallback callback, object asyncState);

	YearsCoachingRange EndGetYearsCoachingById(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetAllPricingTypes", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllPricingTypesResponse")]
	PricingType[] GetAllPricingTypes();

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetAllPricingTypes", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllPricingTypesResponse")]
	IAsyncResult BeginGetAllPricingTypes(AsyncCallback callback, object asyncState);

	PricingType[] EndGetAllPricingTypes(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetPricingTypeById", ReplyAction="http://tempuri.org/ICoachesWebService/GetPricingTypeByIdResponse")]
	PricingType GetPricingTypeById(int id);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetPricingTypeById", ReplyAction="http://tempuri.org/ICoachesWebService/GetPricingTypeByIdResponse")]
	IAsyncResult BeginGetPricingTypeById(int id, AsyncCallback callback, object asyncState);

	PricingType EndGetPricingTypeById(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/AddCoach", ReplyAction="http://tempuri.org/ICoachesWebService/AddCoachResponse")]
	int AddCoach(Coach ch);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/AddCoach", ReplyAction="http://tempuri.org/ICoachesWebService/AddCoachResponse")]
	IAsyncResult BeginAddCoach(Coach ch, AsyncCallback callback, object asyncState);

	int EndAddCoach(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/MoveCoach", ReplyAction="http://tempuri.org/ICoachesWebService/MoveCoachResponse")]
	bool MoveCoach(int id, bool up);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/MoveCoach", ReplyAction="http://tempuri.org/ICoachesWebService/MoveCoachResponse")]
	IAsyncResult BeginMoveCoach(int id, bool up, AsyncCallback callback, object asyncState);

	bool EndMoveCoach(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/SetApprovement", ReplyAction="http://tempuri.org/ICoachesWebService/SetApprovementResponse")]
	bool SetApprovement(int id, bool approve);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/SetApprovement", ReplyAction="http://tempuri.org/ICoachesWebService/SetApprovementResponse")]
	IAsyncResult BeginSetApprovement(int id, bool approve, AsyncCallback callback, object asyncState);

	bool EndSetApprovement(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/UpdateCoachProfile", ReplyAction="http://tempuri.org/ICoachesWebService/UpdateCoachProfileResponse")]
	bool UpdateCoachProfile(Coach ch);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/UpdateCoachProfile", ReplyAction="http://tempuri.org/ICoachesWebService/UpdateCoachProfileResponse")]
	IAsyncResult BeginUpdateCoachProfile(Coach ch, AsyncCallback callback, object asyncState);

	bool EndUpdateCoachProfile(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/AddFeedBack", ReplyAction="http://tempuri.org/ICoachesWebService/AddFeedBackResponse")]
	int AddFeedBack(CoachFeedback feedBack);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/AddFeedBack", ReplyAction="http://tempuri.org/ICoachesWebService/AddFeedBackResponse")]
	IAsyncResult BeginAddFeedBack(CoachFeedback feedBack, AsyncCallback callback, object asyncState);

	int EndAddFeedBack(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/AddVideo", ReplyAction="http://tempuri.org/ICoachesWebService/AddVideoResponse")]
	int AddVideo(CoachVideo video);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/AddVideo", ReplyAction="http://tempuri.org/ICoachesWebService/AddVideoResponse")]
	IAsyncResult BeginAddVideo(CoachVideo video, AsyncCallback callback, object asyncState);

	int EndAddVideo(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/DeleteVideo", ReplyAction="http://tempuri.org/ICoachesWebService/DeleteVideoResponse")]
	bool DeleteVideo(int id);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/DeleteVideo", ReplyAction="http://tempuri.org/ICoachesWebService/DeleteVideoResponse")]
	IAsyncResult BeginDeleteVideo(int id, AsyncCallback callback, object asyncState);

	bool EndDeleteVideo(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/AddArticle", ReplyAction="http://tempuri.org/ICoachesWebService/AddArticleResponse")]
	int AddArticle(CoachArticle art);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/AddArticle", ReplyAction="http://tempuri.org/ICoachesWebService/AddArticleResponse")]
	IAsyncResult BeginAddArticle(CoachArticle art, AsyncCallback callback, object asyncState);

	int EndAddArticle(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/DeleteArticle", ReplyAction="http://tempuri.org/ICoachesWebService/DeleteArticleResponse")]
	bool DeleteArticle(int id);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/DeleteArticle", ReplyAction="http://tempuri.org/ICoachesWebService/DeleteArticleResponse")]
	IAsyncResult BeginDeleteArticle(int id, AsyncCallback callback, object asyncState);

	bool EndDeleteArticle(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/UpdateClicks", ReplyAction="http://tempuri.org/ICoachesWebService/UpdateClicksResponse")]
	bool UpdateClicks(ClickInfo[] clicks);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/UpdateClicks", ReplyAction="http://tempuri.org/ICoachesWebService/UpdateClicksResponse")]
	IAsyncResult BeginUpdateClicks(ClickInfo[] clicks, AsyncCallback callback, object asyncState);

	bool EndUpdateClicks(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/GetAllStaticData", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllStaticDataResponse")]
	StaticData GetAllStaticData();

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/GetAllStaticData", ReplyAction="http://tempuri.org/ICoachesWebService/GetAllStaticDataResponse")]
	IAsyncResult BeginGetAllStaticData(AsyncCallback callback, object asyncState);

	StaticData EndGetAllStaticData(IAsyncResult result);

	[OperationContract(Action="http://tempuri.org/ICoachesWebService/RemoveCoach", ReplyAction="http://tempuri.org/ICoachesWebService/RemoveCoachResponse")]
	bool RemoveCoach(int id);

	[OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICoachesWebService/RemoveCoach", ReplyAction="http://tempuri.org/ICoachesWebService/RemoveCoachResponse")]
	IAsyncResult BeginRemoveCoach(int id, AsyncCallback callback, object asyncState);

	bool EndRemoveCoach(IAsyncResult result);
}
