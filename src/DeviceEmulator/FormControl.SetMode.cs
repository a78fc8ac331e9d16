using System;
using System.Windows.Forms;

namespace DeviceEmulator
{
	public partial class FormControl: Form
	{
		///**************************************************
		/// Механизм изменения состояния программы 
		///**************************************************

		//метод изменения состояния программы
		private void SetMode(EmulatorState state, string servAnsw)
		{

			// The state is stored before any control is touched, so code reading it sees the new
			// value at once, even while the queued BeginInvoke updates below have not yet run.
			this.state = state;					//Присваиваем статус объекту

			
			//Выполняем запрос в зависимости от состояния
			switch (state)
			{
				//если состояния: отключен
				case EmulatorState.disconnected:

					// ConnectionStatus stands in for every control here: all of them belong to the
					// same form and thread, so one InvokeRequired check decides for the whole
					// block.
					if (ConnectionStatus.InvokeRequired)
					{
						//меняем статус программы текстом
						if (servAnsw != null)
						{
							// BeginInvoke only queues the delegate on the UI thread and returns.
							// The text changes later, after SetMode has returned, but queued calls
							// run in the order they were posted.
							ServerAnswer.BeginInvoke(new Action<String>((str) =>
													 { ServerAnswer.Text = str; }), new object[] { servAnsw });
						}

						// Passing the value through the object array lets each queued delegate get
						// its own argument instead of reading shared state when it finally runs.
						ConnectionStatus.BeginInvoke(new Action<String>((str) => 
													 { ConnectionStatus.Text = str; }), new object[] { "DISCONNECTED" });

						//блокируем кнопку Отключится
						buttonDisconnect.BeginInvoke(new Action<bool>((en) => 
													 { buttonDisconnect.Enabled = en; }), new object[] { false });
						//разблокируем кнопку Подключится
						buttonConnect.BeginInvoke(new Action<bool>((en) =>
													 { buttonConnect.Enabled = en; }), new object[] { true });
						//заблокируем кнопку Авторизоваться
						buttonAuthorization.BeginInvoke(new Action<bool>((en) =>
													 { buttonAuthorization.Enabled = en; }), new object[] { false });
						//заблокируем кнопку Отправить данные
						buttonSendData.BeginInvoke(new Action<bool>((en) =>
													 { buttonSendData.Enabled = en; }), new object[] { false });
						//разблокируем поле ввода IMEI
						imei.BeginInvoke(new Action<bool>((en) =>
													 { imei.ReadOnly = en; }), new object[] { false});
						//разблокируем поле ввода IMSI
						imsi.BeginInvoke(new Action<bool>((en) =>
													 { imsi.ReadOnly = en; }), new object[] { false });
						//разблокируем поле ввода password
						password.BeginInvoke(new Action<bool>((en) =>
													 { password.ReadOnly = en; }), new object[] { false });
						//разблокируем поле ввода Device ID
						device_id.BeginInvoke(new Action<bool>((en) =>
												     { device_id.ReadOnly = en; }), new object[] { false });
						//разблокируем поле ввода port
						port.BeginInvoke(new Action<bool>((en) =>
													 { port.ReadOnly = en; }), new object[] { false });
						//разблокируем поле ввода ip0
						ip0.BeginInvoke(new Action<bool>((en) =>
													 { ip0.ReadOnly = en; }), new object[] { false });
						//разблокируем поле ввода ip1
						ip1.BeginInvoke(new Action<bool>((en) =>
													 { ip1.ReadOnly = en; }), new object[] { false });
						//разблокируем поле ввода ip2
						ip2.BeginInvoke(new Action<bool>((en) =>
													 { ip2.ReadOnly = en; }), new object[] { false });
						//разблокируем поле ввода ip3
						ip3.BeginInvoke(new Action<bool>((en) =>
													 { ip3.ReadOnly = en; }), new object[] { false });
						//разблокируем кнопку выбора модели устройства
						buttonDeviceSelect.BeginInvoke(new Action<bool>((en) =>
													 { buttonDeviceSelect.Enabled = en; }), new object[] { true });

						//разблокируем флажок включения Fuel1
						RS485Fuel1OnCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { RS485Fuel1OnCheckBox.Enabled = en; }), new object[] { true });
						//разблокируем поле ввода RS485Fuel1
						RS485Fuel1N.BeginInvoke(new Action<bool>((en) =>
													 { RS485Fuel1N.ReadOnly = en; }), new object[] { false });
						//разблокируем флажок включения Fuel2
						RS485Fuel2OnCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { RS485Fuel2OnCheckBox.Enabled = en; }), new object[] { true });
						//разблокируем поле ввода RS485Fuel2
						RS485Fuel2N.BeginInvoke(new Action<bool>((en) =>
													 { RS485Fuel2N.ReadOnly = en; }), new object[] { false });
						//разблокируем поле ввода RS485FuelT
						RS485Fuel2T.BeginInvoke(new Action<bool>((en) =>
													 { RS485Fuel2T.ReadOnly = en; }), new object[] { false });

						//разблокируем блок группы флажков Din
						groupBoxEvent.BeginInvoke(new Action<bool>((en) =>
													 { groupBoxEvent.Enabled = en; }), new object[] { true });
						//флажок Din1On
						Din1OnCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { Din1OnCheckBox.Enabled = en; }), new object[] { true });
						//флажок Din2On
						Din2OnCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { Din2OnCheckBox.Enabled = en; }), new object[] { true });
						//флажок Din3On
						Din3OnCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { Din3OnCheckBox.Enabled = en; }), new object[] { true });
						//флажок Din4On
						Din4OnCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { Din4OnCheckBox.Enabled = en; }), new object[] { true });
						//флажок Din1H
						Din1HCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { Din1HCheckBox.Enabled = en; }), new object[] { true });
						//флажок Din2H
						Din2HCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { Din2HCheckBox.Enabled = en; }), new object[] { true });
						//флажок Din3H
						Din3HCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { Din3HCheckBox.Enabled = en; }), new object[] { true });
						//флажок Din4H
						Din4HCheckBox.BeginInvoke(new Action<bool>((en) =>
													 { Din4HCheckBox.Enabled = en; }), new object[] { true });
						//разблокируем остальные поля основных настроек
						ConnectionStatus.BeginInvoke(new Action(UnLockUserSetting));
					}
					else
					{
						//меняем статус программы текстом
						if (servAnsw != null)
						{
							 // A null servAnsw leaves the previous server answer on screen. Only a
							 // non-null value replaces it, and an empty string clears it.
							 ServerAnswer.Text = servAnsw;
						}

						// On the UI thread the same disconnected layout is applied directly. The
						// settings fields are unlocked through UnLockUserSetting, while the
						// cross-thread branch above unlocks each field one by one with its own
						// BeginInvoke and then queues UnLockUserSetting for the rest.
						ConnectionStatus.Text = "DISCONNECTED";

						//блокируем кнопку Отключится
						buttonDisconnect.Enabled = false;
						//разблокируем кнопку Подключится
						buttonConnect.Enabled = true;
						//заблокируем кнопку Авторизоваться
						buttonAuthorization.Enabled = false;
						//заблокируем кнопку Отправить данные
						buttonSendData.Enabled = false;
						//разблокируем кнопку выбора модели устройства
						buttonDeviceSelect.Enabled = true;

						//разблокируем поля основных настроек
						UnLockUserSetting();
					}
					// Disconnected re-enables Connect and device selection and makes the settings
					// editable, so the user can change the address or identifiers before the next
					// attempt.
					break;


				//соединение не удалось установить
				case EmulatorState.connectError:

						//меняем статус программы текстом
						if (servAnsw != null)
						{
							// This case sets controls directly with no InvokeRequired check, so
							// SetMode must be called on the UI thread for connectError. Otherwise
							// Windows Forms raises a cross-thread exception.
							ServerAnswer.Text = servAnsw;
						}

						// This text differs from the disconnected case so the user can tell a
						// failed attempt from a deliberate disconnect.
						ConnectionStatus.Text = "CONNECTION FAILURE!!! CHECK IP SETTING";

						//блокируем кнопку Отключится
						buttonDisconnect.Enabled = false;
						//разблокируем кнопку Подключится
						buttonConnect.Enabled = true;
						//заблокируем кнопку Авторизоваться
						buttonAuthorization.Enabled = false;
						//заблокируем кнопку Отправить данные
						buttonSendData.Enabled = false;
						//разблокируем кнопку START AUTO
						buttonStartAuto.Enabled = true;
						//заблокируем кнопку STOP AUTO
						buttonStopAuto.Enabled = false;
						//разблокируем кнопку выбора модели устройства
						buttonDeviceSelect.Enabled = true;

						//разблокируем поля основных настроек
						UnLockUserSetting(); 
	
					// After a failed connect, both Connect and START AUTO are offered again, and
					// the settings are unlocked for correction.
					break;


					//если состояния: попытка соединиться ...
				case EmulatorState.tryToConnect:

					//меняем статус программы текстом
					if (servAnsw != null)
					{
						// Like connectError, this case touches controls directly and relies on
						// being called from the UI thread.
						ServerAnswer.Text = servAnsw;
					}

					// Every button, including Disconnect and STOP AUTO, is disabled while the
					// connection attempt is pending, so no second action can start until a result
					// state arrives.
					ConnectionStatus.Text = "TRY TO CONNECT";

					//блокируем кнопку Отключится
					buttonDisconnect.Enabled = false;
					//заблокируем кнопку Подключится
					buttonConnect.Enabled = false;
					//заблокируем кнопку Авторизоваться
					buttonAuthorization.Enabled = false;
					//заблокируем кнопку Отправить данные
					buttonSendData.Enabled = false;
					//блокируем кнопку START AUTO
					buttonStartAuto.Enabled = false;
					//заблокируем кнопку STOP AUTO
					buttonStopAuto.Enabled = false;
					//заблокируем кнопку выбора модели устройства
					buttonDeviceSelect.Enabled = false;
					//заблокируем блок группы флажков Din
					groupBoxEvent.Enabled = false;

					//заблокируем поля основных настроек
					LockUserSetting(); 

					// The settings stay locked until a later state, such as disconnected or
					// connectError, unlocks them again.
					break;


				//если состояния: попытка авторизоваться ...
				case EmulatorState.tryToAuthorization:

						//меняем статус программы текстом
						if (ConnectionStatus.InvokeRequired)
						{
							// In this case each control gets its own InvokeRequired check, so the
							// case works from the UI thread and from a worker thread alike.
							ConnectionStatus.BeginInvoke(new Action<String>((str) => 
												    { ConnectionStatus.Text = str; }), new object[] { "TRY TO AUTHORIZATION" });
						}
						else
						{
							ConnectionStatus.Text = "TRY TO AUTHORIZATION";
						}
						// Only the server answer is conditional. The status text is always
						// replaced.
						if (servAnsw != null)
						{
							if (ServerAnswer.InvokeRequired)
							{
								ServerAnswer.BeginInvoke(new Action<String>((str) => 
												    { ServerAnswer.Text = str; }), new object[] { servAnsw });
							}
							else
							{
								ServerAnswer.Text = servAnsw;
							}
						}
						//разблокируем кнопку Отключится
						if (buttonDisconnect.InvokeRequired)
						{
							// Disconnect and Send Data stay enabled while authorization is
							// pending, so the user can still abort or send.
							buttonDisconnect.BeginInvoke(new Action<bool>((en) => 
												    { buttonDisconnect.Enabled = en; }), new object[] { true });
						}
						else
						{
							buttonDisconnect.Enabled = true;
						}
						//разблокируем кнопку Отправить данные
						if (buttonSendData.InvokeRequired)
						{
							buttonSendData.BeginInvoke(new Action<bool>((en) => 
												    { buttonSendData.Enabled = en; }), new object[] { true });
						}
						else
						{
							buttonSendData.Enabled = true;
						}
						//заблокируем кнопку Подключится
						if (buttonConnect.InvokeRequired)
						{
							buttonConnect.BeginInvoke(new Action<bool>((en) => 
												    { buttonConnect.Enabled = en; }), new object[] { false });
						}
						else
						{
							buttonConnect.Enabled = false;
						}
						//заблокируем кнопку Авторизоваться
						if (buttonAuthorization.InvokeRequired)
						{
							buttonAuthorization.BeginInvoke(new Action<bool>((en) => 
												    { buttonAuthorization.Enabled = en; }), new object[] { false });
						}
						else
						{
							buttonAuthorization.Enabled = false;
						}
						//заблокируем кнопку START AUTO
						if (buttonStartAuto.InvokeRequired)
						{
							buttonStartAuto.BeginInvoke(new Action<bool>((en) => 
												    { buttonStartAuto.Enabled = en; }), new object[] { false });
						}
						else
						{
							buttonStartAuto.Enabled = false;
						}
						//заблокируем кнопку STOP AUTO
						if (buttonStopAuto.InvokeRequired)
						{
							buttonStopAuto.BeginInvoke(new Action<bool>((en) => 
												    { buttonStopAuto.Enabled = en; }), new object[] { false });
						}
						else
						{
							buttonStopAuto.Enabled = false;
						}
						//заблокируем кнопку выбора модели устройства
						if (buttonDeviceSelect.InvokeRequired)
						{
							buttonDeviceSelect.BeginInvoke(new Action<bool>((en) => 
												    { buttonDeviceSelect.Enabled = en; }), new object[] { false });
						}
						else
						{
							buttonDeviceSelect.Enabled = false;
						}
						//заблокируем поле ввода IMEI
						if (imei.InvokeRequired)
						{
							// Identifiers and address fields are made read-only rather than
							// disabled, so their values remain visible and selectable.
							imei.BeginInvoke(new Action<bool>((en) => 
												    { imei.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							imei.ReadOnly = true;
						}
						//заблокируем поле ввода IMSI
						if (imsi.InvokeRequired)
						{
							imsi.BeginInvoke(new Action<bool>((en) => 
												    { imsi.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							imsi.ReadOnly = true;
						}
						//заблокируем поле ввода password
						if (password.InvokeRequired)
						{
							password.BeginInvoke(new Action<bool>((en) => 
												    { password.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							password.ReadOnly = true;
						}
						//заблокируем поле ввода deviceID
						if (device_id.InvokeRequired)
						{
							device_id.BeginInvoke(new Action<bool>((en) => 
												    { device_id.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							device_id.ReadOnly = true;
						}
						//заблокируем поле ввода port
						if (port.InvokeRequired)
						{
							port.BeginInvoke(new Action<bool>((en) => 
												    { port.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							port.ReadOnly = true;
						}
						//заблокируем поле ввода ip0
						if (ip0.InvokeRequired)
						{
							ip0.BeginInvoke(new Action<bool>((en) => 
												    { ip0.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							ip0.ReadOnly = true;
						}
						//заблокируем поле ввода ip1
						if (ip1.InvokeRequired)
						{
							ip1.BeginInvoke(new Action<bool>((en) => 
												    { ip1.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							ip1.ReadOnly = true;
						}
						//заблокируем поле ввода ip2
						if (ip2.InvokeRequired)
						{
							ip2.BeginInvoke(new Action<bool>((en) => 
												    { ip2.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							ip2.ReadOnly = true;
						}
						//заблокируем поле ввода ip3
						if (ip3.InvokeRequired)
						{
							ip3.BeginInvoke(new Action<bool>((en) => 
												    { ip3.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							ip3.ReadOnly = true;
						}
						//заблокируем флажок включения Fuel1
						if (RS485Fuel1OnCheckBox.InvokeRequired)
						{
							// The fuel-sensor checkbox is disabled rather than made read-only,
							// because a CheckBox has no ReadOnly property.
							RS485Fuel1OnCheckBox.BeginInvoke(new Action<bool>((en) => 
												    { RS485Fuel1OnCheckBox.Enabled = en; }), new object[] { false });
						}
						else
						{
							RS485Fuel1OnCheckBox.Enabled = false;
						}
						//заблокируем поле ввода RS485Fuel1
						if (RS485Fuel1N.InvokeRequired)
						{
							RS485Fuel1N.BeginInvoke(new Action<bool>((en) =>
												    { RS485Fuel1N.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							RS485Fuel1N.ReadOnly = true;
						}
						// This case never calls LockUserSetting and locks only the fields listed
						// above.
						break;


					//если состояния: попытка авторизоваться в автоматическом режиме ...
					case EmulatorState.autoTryToAuthorization:

						// In auto mode only STOP AUTO stays usable. All manual actions are
						// disabled so they cannot interfere with the automatic cycle.
						if (ConnectionStatus.InvokeRequired)
						{
							//меняем статус программы текстом
							if (servAnsw != null)
							{
								ServerAnswer.BeginInvoke(new Action<String>((str) => 
																			{ ServerAnswer.Text = str; }), new object[] { servAnsw });
							}
							ConnectionStatus.BeginInvoke(new Action<String>((str) => 
																		    { ConnectionStatus.Text = str; }), new object[] { "AUTO TRY TO AUTHORIZATION" });
							//заблокируем кнопку Отключится
							buttonDisconnect.BeginInvoke(new Action<bool>((en) => 
															{ buttonDisconnect.Enabled = en; }), new object[] { false });
							//заблокируем кнопку Отправить данные
							buttonSendData.BeginInvoke(new Action<bool>((en) => 
                                                            { buttonSendData.Enabled = en; }), new object[] { false });
							//заблокируем кнопку Подключится
							buttonConnect.BeginInvoke(new Action<bool>((en) => 
                                                            { buttonConnect.Enabled = en; }), new object[] { false });
							//заблокируем кнопку Авторизоваться
							buttonAuthorization.BeginInvoke(new Action<bool>((en) => 
                                                            { buttonAuthorization.Enabled = en; }), new object[] { false });
							//заблокируем поле ввода IMEI
							imei.BeginInvoke(new Action<bool>((en) => 
                                                            { imei.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода IMSI
							imsi.BeginInvoke(new Action<bool>((en) => 
                                                            { imsi.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода password
							password.BeginInvoke(new Action<bool>((en) => 
                                                            { password.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода DeviceID
							device_id.BeginInvoke(new Action<bool>((en) => 
                                                            { device_id.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода port
							port.BeginInvoke(new Action<bool>((en) => 
                                                            { port.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода ip0
							ip0.BeginInvoke(new Action<bool>((en) => 
                                                            { ip0.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода ip1
							ip1.BeginInvoke(new Action<bool>((en) => 
                                                            { ip1.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода ip2
							ip2.BeginInvoke(new Action<bool>((en) => 
                                                            { ip2.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода ip3
							ip3.BeginInvoke(new Action<bool>((en) => 
                                                            { ip3.ReadOnly = en; }), new object[] { true });
							//заблокируем кнопку START AUTO
							buttonStartAuto.BeginInvoke(new Action<bool>((en) => 
                                                            { buttonStartAuto.Enabled = en; }), new object[] { false });
							//разблокируем кнопку STOP AUTO
							buttonStopAuto.BeginInvoke(new Action<bool>((en) => 
                                                            { buttonStopAuto.Enabled = en; }), new object[] { true });
							//заблокируем кнопку выбора модели устройства
							buttonDeviceSelect.BeginInvoke(new Action<bool>((en) => 
                                                            { buttonDeviceSelect.Enabled = en; }), new object[] { false });
						}
						else 
						{
							// This is the same auto layout applied directly when already on the UI
							// thread. Here the settings are locked through LockUserSetting.
							if (servAnsw != null)
							{
								ServerAnswer.Text = servAnsw;
							}
							ConnectionStatus.Text = "AUTO TRY TO AUTHORIZATION";
							buttonDisconnect.Enabled = false;
							buttonConnect.Enabled = false;
							buttonAuthorization.Enabled = false;
							buttonSendData.Enabled = false;
							buttonStartAuto.Enabled = false;
							buttonStopAuto.Enabled = true;
							buttonDeviceSelect.Enabled = false;

							//заблокируем поля основных настроек
							LockUserSetting(); 
						}
					break;


				//если состояния: попытка отправить данные ...
				case EmulatorState.tryToSendData:

					//меняем статус программы текстом
					if (servAnsw != null)
					{
						// Like the other cases without an invoke check, tryToSendData must be
						// entered on the UI thread.
						ServerAnswer.Text = servAnsw;
					}

					// Send Data is disabled while a send is in flight, to prevent overlapping
					// sends. Disconnect stays available.
					ConnectionStatus.Text = "TRY TO SEND DATA";

					//разблокируем кнопку Отключится
					buttonDisconnect.Enabled = true;
					//заблокируем кнопку Подключится
					buttonConnect.Enabled = false;
					//заблокируем кнопку Авторизоваться
					buttonAuthorization.Enabled = false;
					//заблокируем кнопку Отправить данные
					buttonSendData.Enabled = false;
					//заблокируем кнопку START AUTO
					buttonStartAuto.Enabled = false;
					//заблокируем кнопку STOP AUTO
					buttonStopAuto.Enabled = false;
					//заблокируем кнопку выбора модели устройства
					buttonDeviceSelect.Enabled = false;

					//заблокируем поля основных настроек
					LockUserSetting(); 

					break;


				//если состояния: запуск автоматического режима ...
				case EmulatorState.autoStart:

					//меняем статус программы текстом
					if (servAnsw != null)
					{
						// autoStart sets controls directly, so it must be reached from the UI
						// thread, typically the START AUTO click.
						ServerAnswer.Text = servAnsw;
					}

					// From this point STOP AUTO is the only enabled button, matching the other
					// auto states.
					ConnectionStatus.Text = "START AUTO MODE";

					//заблокируем кнопку Отключится
					buttonDisconnect.Enabled = false;
					//заблокируем кнопку Подключится
					buttonConnect.Enabled = false;
					//заблокируем кнопку Авторизоваться
					buttonAuthorization.Enabled = false;
					//заблокируем кнопку Отправить данные
					buttonSendData.Enabled = false;
					//заблокируем кнопку START AUTO
					buttonStartAuto.Enabled = false;
					//разблокируем кнопку STOP AUTO
					buttonStopAuto.Enabled = true;
					//заблокируем кнопку выбора модели устройства
					buttonDeviceSelect.Enabled = false;

					//заблокируем поля основных настроек
					LockUserSetting(); 

					break;


					//если состояния: подключен к серверу ...
				case EmulatorState.connected:
							
						
						// The cross-thread branch updates buttons and fields one by one through
						// BeginInvoke. The UI-thread branch does the same through direct
						// assignments plus LockUserSetting.
						if (ConnectionStatus.InvokeRequired)
						{
							//блокируем кнопку выбора модели устройства
							buttonDeviceSelect.BeginInvoke(new Action<bool>((en) => 
															{ buttonDeviceSelect.Enabled = en; }), new object[] { false });
							
							//меняем статус программы текстом
							if (servAnsw != null)
							{
								// The same null rule applies: a null servAnsw keeps the last
								// answer displayed.
								ServerAnswer.BeginInvoke(new Action<String>((str) =>
																			{ ServerAnswer.Text = str; }), new object[] { servAnsw });
							}

							ConnectionStatus.BeginInvoke(new Action<String>((str) => 
														                    { ConnectionStatus.Text = str; }), new object[] { "CONNECTED" });
									
							//разблокируем кнопку Отключится
							buttonDisconnect.BeginInvoke(new Action<bool>((en) =>
							                                                { buttonDisconnect.Enabled = en; }), new object[] { true });
							//разблокируем кнопку Отправить данные
							buttonSendData.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonSendData.Enabled = en; }), new object[] { true });
							//заблокируем кнопку Подключится
							buttonConnect.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonConnect.Enabled = en; }), new object[] { false });
							//разблокируем кнопку Авторизоваться
							buttonAuthorization.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonAuthorization.Enabled = en; }), new object[] { true });
							//заблокируем кнопку START AUTO
							buttonStartAuto.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonStartAuto.Enabled = en; }), new object[] { false });
							//заблокируем кнопку STOP AUTO
							buttonStopAuto.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonStopAuto.Enabled = en; }), new object[] { false });
							//заблокируем поле ввода IMEI
							imei.BeginInvoke(new Action<bool>((en) => 
                                                                            { imei.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода IMSI
							imsi.BeginInvoke(new Action<bool>((en) =>
                                                                            { imsi.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода password
							password.BeginInvoke(new Action<bool>((en) => 
                                                                            { password.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода deviceID
							device_id.BeginInvoke(new Action<bool>((en) => 
                                                                            { device_id.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода port
							port.BeginInvoke(new Action<bool>((en) => 
                                                                            { port.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода ip0
							ip0.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip0.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода ip1
							ip1.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip1.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода ip2
							ip2.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip2.ReadOnly = en; }), new object[] { true });
							//заблокируем поле ввода ip3
							ip3.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip3.ReadOnly = en; }), new object[] { true });
						}
						else
						{
							// When connected manually, Authorization, Send Data and Disconnect are
							// offered, and Connect and auto mode are closed off.
							if (servAnsw != null)
							{
								ServerAnswer.Text = servAnsw;
							}
							ConnectionStatus.Text = "CONNECTED";
							buttonDisconnect.Enabled = true;
							buttonSendData.Enabled = true;
							buttonConnect.Enabled = false;
							buttonAuthorization.Enabled = true;
							buttonStartAuto.Enabled = false;
							buttonStopAuto.Enabled = false;
							buttonDeviceSelect.Enabled = false;

							//заблокируем поля основных настроек
							LockUserSetting(); 
						}
						break;


					//если состояния: подключен автоматически к серверу ...
					case EmulatorState.autoConnected:

							// autoConnected mirrors connected, but every manual button is disabled
							// and STOP AUTO is enabled, so the automatic cycle keeps control.
							if (ConnectionStatus.InvokeRequired)
							{
								//блокируем кнопку выбора модели устройства
								buttonDeviceSelect.BeginInvoke(new Action<bool>((en) => 
                                                                         { buttonDeviceSelect.Enabled = en; }), new object[] { false });
								
								//меняем статус программы текстом
								if (servAnsw != null)
								{
									ServerAnswer.BeginInvoke(new Action<String>((str) => 
                                                                            { ServerAnswer.Text = str; }), new object[] { servAnsw });
								}
								ConnectionStatus.BeginInvoke(new Action<String>((str) => 
                                                                          { ConnectionStatus.Text = str; }), new object[] { "AUTO CONNECTED" });
								//заблокируем кнопку Отключится
								buttonDisconnect.BeginInvoke(new Action<bool>((en) => 
                                                                          { buttonDisconnect.Enabled = en; }), new object[] { false });
								//заблокируем кнопку Отправить данные
								buttonSendData.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonSendData.Enabled = en; }), new object[] { false });
								//заблокируем кнопку Подключится
								buttonConnect.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonConnect.Enabled = en; }), new object[] { false });
								//заблокируем кнопку Авторизоваться
								buttonAuthorization.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonAuthorization.Enabled = en; }), new object[] { false });
								//заблокируем кнопку START AUTO
								buttonStartAuto.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonStartAuto.Enabled = en; }), new object[] { false });
								//разблокируем кнопку STOP AUTO
								buttonStopAuto.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonStopAuto.Enabled = en; }), new object[] { true });
								//заблокируем поле ввода IMEI
								imei.BeginInvoke(new Action<bool>((en) => 
                                                                            { imei.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода IMSI
								imsi.BeginInvoke(new Action<bool>((en) => 
                                                                            { imsi.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода password
								password.BeginInvoke(new Action<bool>((en) => 
                                                                            { password.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода deviceID
								device_id.BeginInvoke(new Action<bool>((en) => 
                                                                            { device_id.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода port
								port.BeginInvoke(new Action<bool>((en) => 
                                                                            { port.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip0
								ip0.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip0.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip1
								ip1.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip1.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip2
								ip2.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip2.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip3
								ip3.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip3.ReadOnly = en; }), new object[] { true });
							}
							else
							{
								// This is the UI-thread path for autoConnected, with the same
								// button layout as the queued path above.
								if (servAnsw != null)
								{
									ServerAnswer.Text = servAnsw;
								}
								ConnectionStatus.Text = "AUTO CONNECTED";
								buttonDisconnect.Enabled = false;
								buttonSendData.Enabled = false;
								buttonConnect.Enabled = false;
								buttonAuthorization.Enabled = false;
								buttonStartAuto.Enabled = false;
								buttonStopAuto.Enabled = true;
								buttonDeviceSelect.Enabled = false;

								//заблокируем поля основных настроек
								LockUserSetting(); 
							}
						break;


						//если состояния: авторизация прошла успешно ...
						case EmulatorState.authorized:

							// After a successful manual authorization, the Authorization button is
							// disabled so the same session cannot be authorized twice. Send Data
							// and Disconnect remain available.
							if (ConnectionStatus.InvokeRequired)
							{
								//блокируем кнопку выбора модели устройства
								buttonDeviceSelect.BeginInvoke(new Action<bool>((en) => 
                                                                        { buttonDeviceSelect.Enabled = en; }), new object[] { false });
								
								//меняем статус программы текстом
								if (servAnsw != null)
								{
									ServerAnswer.BeginInvoke(new Action<String>((str) => 
                                                                            { ServerAnswer.Text = str; }), new object[] { servAnsw });
								}
								ConnectionStatus.BeginInvoke(new Action<String>((str) => 
                                                                        { ConnectionStatus.Text = str; }), new object[] { "AUTHORIZATION SUCCESS" });
								//разблокируем кнопку Отключится
								buttonDisconnect.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonDisconnect.Enabled = en; }), new object[] { true });
								//разблокируем кнопку Отправить данные
								buttonSendData.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonSendData.Enabled = en; }), new object[] { true });
								//заблокируем кнопку Подключится
								buttonConnect.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonConnect.Enabled = en; }), new object[] { false });
								//заблокируем кнопку Авторизоваться
								buttonAuthorization.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonAuthorization.Enabled = en; }), new object[] { false });
								//заблокируем кнопку START AUTO
								buttonStartAuto.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonStartAuto.Enabled = en; }), new object[] { false });
								//заблокируем кнопку STOP AUTO
								buttonStopAuto.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonStopAuto.Enabled = en; }), new object[] { false });
								//заблокируем поле ввода IMEI
								imei.BeginInvoke(new Action<bool>((en) => 
                                                                            { imei.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода IMSI
								imsi.BeginInvoke(new Action<bool>((en) => 
                                                                            { imsi.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода password
								password.BeginInvoke(new Action<bool>((en) => 
                                                                            { password.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода deviceID
								device_id.BeginInvoke(new Action<bool>((en) => 
                                                                            { device_id.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода port
								port.BeginInvoke(new Action<bool>((en) => 
                                                                            { port.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip0
								ip0.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip0.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip1
								ip1.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip1.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip2
								ip2.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip2.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip3
								ip3.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip3.ReadOnly = en; }), new object[] { true });
							}
							else
							{
								// This is the UI-thread path for authorized, with the same layout
								// as the queued path above.
								if (servAnsw != null)
								{
									ServerAnswer.Text = servAnsw;
								}
								ConnectionStatus.Text = "AUTHORIZATION SUCCESS";
								buttonDisconnect.Enabled = true;
								buttonSendData.Enabled = true;
								buttonConnect.Enabled = false;
								buttonAuthorization.Enabled = false;
								buttonStartAuto.Enabled = false;
								buttonStopAuto.Enabled = false;
								buttonDeviceSelect.Enabled = false;

								//заблокируем поля основных настроек
								LockUserSetting(); 
							}
						break;

						//если состояния: авторизация прошла успешно в Auto...
						case EmulatorState.autoAuthorized:
							
							// autoAuthorized uses the same layout as the other auto states, so
							// STOP AUTO is the only way out.
							if (ConnectionStatus.InvokeRequired)
							{
								//блокируем кнопку выбора модели устройства
								buttonDeviceSelect.BeginInvoke(new Action<bool>((en) => 
                                                                        { buttonDeviceSelect.Enabled = en; }), new object[] { false });
								
								//меняем статус программы текстом
								if (servAnsw != null)
								{
									ServerAnswer.BeginInvoke(new Action<String>((str) => 
                                                                            { ServerAnswer.Text = str; }), new object[] { servAnsw });
								}
								ConnectionStatus.BeginInvoke(new Action<String>((str) => 
                                                                        { ConnectionStatus.Text = str; }), new object[] { "AUTO AUTHORIZATION SUCCESS" });
								//заблокируем кнопку Отключится
								buttonDisconnect.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonDisconnect.Enabled = en; }), new object[] { false });
								//заблокируем кнопку Отправить данные
								buttonSendData.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonSendData.Enabled = en; }), new object[] { false });
								//заблокируем кнопку Подключится
								buttonConnect.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonConnect.Enabled = en; }), new object[] { false });
								//заблокируем кнопку Авторизоваться
								buttonAuthorization.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonAuthorization.Enabled = en; }), new object[] { false });
								//заблокируем кнопку START AUTO
								buttonStartAuto.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonStartAuto.Enabled = en; }), new object[] { false });
								//разблокируем кнопку STOP AUTO
								buttonStopAuto.BeginInvoke(new Action<bool>((en) => 
                                                                            { buttonStopAuto.Enabled = en; }), new object[] { true });
								//заблокируем поле ввода IMEI
								imei.BeginInvoke(new Action<bool>((en) => 
                                                                            { imei.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода IMSI
								imsi.BeginInvoke(new Action<bool>((en) => 
                                                                            { imsi.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода password
								password.BeginInvoke(new Action<bool>((en) => 
                                                                            { password.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода deviceID
								device_id.BeginInvoke(new Action<bool>((en) => 
                                                                            { device_id.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода port
								port.BeginInvoke(new Action<bool>((en) => 
                                                                            { port.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip0
								ip0.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip0.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip1
								ip1.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip1.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip2
								ip2.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip2.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip3
								ip3.BeginInvoke(new Action<bool>((en) => 
                                                                            { ip3.ReadOnly = en; }), new object[] { true });
							}
							else
							{
								// This is the UI-thread path for autoAuthorized, with the same
								// layout as the queued path above.
								if (servAnsw != null)
								{
									ServerAnswer.Text = servAnsw;
								}
								ConnectionStatus.Text = "AUTO AUTHORIZATION SUCCESS";
								buttonDisconnect.Enabled = false;
								buttonSendData.Enabled = false;
								buttonConnect.Enabled = false;
								buttonAuthorization.Enabled = false;
								buttonStartAuto.Enabled = false;
								buttonStopAuto.Enabled = true;
								buttonDeviceSelect.Enabled = false;

								//заблокируем поля основных настроек
								LockUserSetting(); 
							}
						break;


						//если состояния: отправили данные успешно ...
						case EmulatorState.sendOk:

							// After a successful send, Send Data is enabled again so readings can
							// be sent repeatedly over the same session.
							if (ConnectionStatus.InvokeRequired)
							{
								//блокируем кнопку выбора модели устройства
								buttonDeviceSelect.BeginInvoke(new Action<bool>((en) => { buttonDeviceSelect.Enabled = en; }), new object[] { false });
								
								//меняем статус программы текстом
								if (servAnsw != null)
								{
									ServerAnswer.BeginInvoke(new Action<String>((str) => { ServerAnswer.Text = str; }), new object[] { servAnsw });
								}
								ConnectionStatus.BeginInvoke(new Action<String>((str) => { ConnectionStatus.Text = str; }), new object[] { "SEND DATA SUCCESS" });
								//разблокируем кнопку Отключится
								buttonDisconnect.BeginInvoke(new Action<bool>((en) => { buttonDisconnect.Enabled = en; }), new object[] { true });
								//разблокируем кнопку Отправить данные
								buttonSendData.BeginInvoke(new Action<bool>((en) => { buttonSendData.Enabled = en; }), new object[] { true });
								//заблокируем кнопку Подключится
								buttonConnect.BeginInvoke(new Action<bool>((en) => { buttonConnect.Enabled = en; }), new object[] { false });
								//заблокируем кнопку Авторизоваться
								buttonAuthorization.BeginInvoke(new Action<bool>((en) => { buttonAuthorization.Enabled = en; }), new object[] { false });
								//заблокируем кнопку START AUTO
								buttonStartAuto.BeginInvoke(new Action<bool>((en) => { buttonStartAuto.Enabled = en; }), new object[] { false });
								//заблокируем кнопку STOP AUTO
								buttonStopAuto.BeginInvoke(new Action<bool>((en) => { buttonStopAuto.Enabled = en; }), new object[] { false });
								//заблокируем поле ввода IMEI
								imei.BeginInvoke(new Action<bool>((en) => { imei.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода IMSI
								imsi.BeginInvoke(new Action<bool>((en) => { imsi.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода password
								password.BeginInvoke(new Action<bool>((en) => { password.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода deviceID
								device_id.BeginInvoke(new Action<bool>((en) => { device_id.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода port
								port.BeginInvoke(new Action<bool>((en) => { port.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip0
								ip0.BeginInvoke(new Action<bool>((en) => { ip0.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip1
								ip1.BeginInvoke(new Action<bool>((en) => { ip1.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip2
								ip2.BeginInvoke(new Action<bool>((en) => { ip2.ReadOnly = en; }), new object[] { true });
								//заблокируем поле ввода ip3
								ip3.BeginInvoke(new Action<bool>((en) => { ip3.ReadOnly = en; }), new object[] { true });
							}
							else
							{
								// This is the UI-thread path for sendOk, with the same layout as
								// the queued path above.
								if (servAnsw != null)
								{
									ServerAnswer.Text = servAnsw;
								}
								ConnectionStatus.Text = "SEND DATA SUCCESS";
								buttonDisconnect.Enabled = true;
								buttonSendData.Enabled = true;
								buttonConnect.Enabled = false;
								buttonAuthorization.Enabled = false;
								buttonStartAuto.Enabled = false;
								buttonStopAuto.Enabled = false;
								buttonDeviceSelect.Enabled = false;

								//заблокируем поля основных настроек
								LockUserSetting(); 
							}

						break;


						//если состояния: ошибка авторизации в авто режиме...
						case EmulatorState.autoAuthorizationError:
						// For this state only the stored state field changes. All labels, buttons
						// and fields keep whatever the previous state set.
						break;
						
			}
		}
	}
}
