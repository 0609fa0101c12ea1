namespace ValvaVel.API
{
	using System;
	using System.ServiceModel;
	using ValvaVel.API.ExtensionMethods;
	using ValvaVel.API.InformationServiceProxies;
	using ValvaVel.API.Proxies;
	using ValvaVel.API.Utils;

	/// <summary>
	/// The entry to the ValvaVel service. Construction checks that ValvaVel is installed, running
	/// and of a version this API can talk to; every operation run through Execute carries this
	/// process's id in the ProcId header.
	/// </summary>
	/// <seealso cref="WcfClientBase{TProxy, TChannel}" />
	public class ValvaVelApi : WcfClientBase<ValvaVelServiceClient, IValvaVelService>, IDisposable
	{
		private readonly ValvaVelServiceClient client;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValvaVelApi"/> class on the named pipes of
		/// the ValvaVel application running on this machine.
		/// </summary>
		public ValvaVelApi() : this(ValvaVelInformationServiceClient.CreateInstance(), ValvaVelServiceClient.CreateInstance())
		{
		}

		internal ValvaVelApi(ValvaVelInformationServiceClient informationClient, ValvaVelServiceClient client)
		{
			ValvaVelServiceInformation information;
			using (informationClient)
			{
				try
				{
					information = informationClient.Discover();
				}
				catch (EndpointNotFoundException)
				{
					throw new ValvaVelNotInstalledException();
				}
			}

			if (information.RunningState == RunningState.ForcedUpdate)
				throw new ValvaVelForcedUpdateException();
			if (information.RunningState == RunningState.NotRunning)
				throw new ValvaVelNotRunningException();
			if (Constants.ApiVersion < information.MinimumVersion)
				throw new ValvaVelApiRequiresUpdateException();
			if (Constants.ApiVersion > information.CurrentVersion)
				throw new ValvaVelRequiresUpdateException();

			this.client = client;
			this.RegisterOperationUsing(args => args.Proxy.GetOperationContextScopeWithProcessIdHeader());
		}

		/// <summary>
		/// Runs an operation on the ValvaVel service and returns its answer.
		/// </summary>
		public TResult Execute<TResult>(Func<IValvaVelService, TResult> operation)
		{
			var preEventArgs = PreOperation(client);
			TResult result;
			try
			{
				result = operation(client);
			}
			catch (Exception operationException)
			{
				PostOperation(client, preEventArgs, operationException);
				throw;
			}
			PostOperation(client, preEventArgs);
			return result;
		}

		/// <summary>
		/// Runs an operation on the ValvaVel service.
		/// </summary>
		public void Execute(Action<IValvaVelService> operation)
		{
			Execute<object>(service =>
			{
				operation(service);
				return null;
			});
		}

		/// <summary>
		/// Closes the connection to the ValvaVel service.
		/// </summary>
		public void Dispose()
		{
			((IDisposable)client).Dispose();
		}
	}
}
