/*
 * Handles card payment of an order and the gateway sub-accounts that architects are paid into.
 * CreditCard charges the gateway, records every attempt, and on success reads the invoice amounts,
 * creates the briefings through IBriefingService and issues an NF through INotazzService, saving
 * after each stage. CreateSubAccount either updates the bank data of a stored gateway
 * configuration or creates, verifies and configures a new sub-account and stores it. SetBank and
 * Result are shared by both branches of CreateSubAccount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Interfaces.Services;
using Belnono.Domain.Models;
using Belnono.Domain.Models.DTO;
using Belnono.Infra.External.Iugu;
using Belnono.Infra.External.Iugu.Models;
using Belnono.Infra.External.Notazz;
using Belnono.Infra.External.Notazz.Model;
using Newtonsoft.Json;
using BankValue = Belnono.Domain.ValueObjects.Bank;

namespace Belnono.Service
{
    public class PaymentService : IPaymentService
    {
        private readonly IBelnonoOrderRepository _orderRepository;
        private readonly ITransactionCreditCardIuguResultRepository _transactionRepository;
        private readonly IInvoiceResultRepository _invoiceResultRepository;
        private readonly IBelnonoIuguConfigurationRepository _configurationRepository;
        private readonly IBriefingService _briefingService;
        private readonly IIuguService _iuguService;
        private readonly INotazzService _notazzService;

        public PaymentService(
            IBelnonoOrderRepository orderRepository,
            ITransactionCreditCardIuguResultRepository transactionRepository,
            IInvoiceResultRepository invoiceResultRepository,
            IBelnonoIuguConfigurationRepository configurationRepository,
            IBriefingService briefingService,
            IIuguService iuguService,
            INotazzService notazzService)
        {
            _orderRepository = orderRepository;
            _transactionRepository = transactionRepository;
            _invoiceResultRepository = invoiceResultRepository;
            _configurationRepository = configurationRepository;
            _briefingService = briefingService;
            _iuguService = iuguService;
            _notazzService = notazzService;
        }

        /// <summary>
        /// Charges the order's full price. Every attempt is saved; a paid one also creates one
        /// briefing per room and issues the NF for the company's share.
        /// </summary>
        public async Task<PaymentResult> CreditCard(string cardHash, long orderId, int months, int[] roomIds)
        {
            // Loads the order with its client, the client's user and the product, all of which the
            // request and the NF below read.
            var order = await _orderRepository.GetCompleteToPayment(orderId);
            var client = order.Client;
            var user = client.BelnonoUser;

            // The charge is a single item with quantity 1 priced at FullPrice(), so FullPrice
            // 150000 sends one item of 150000 cents. months is passed as the installment count and
            // stored on the transaction too.
            var charge = await _iuguService.CobrancaDireta(new CobrancaDiretaRequest
            {
                token = cardHash,
                email = user.Email,
                months = months,
                order_id = order.ID.ToString(),
                items = new List<Item> { new Item { description = order.Product.Name, quantity = 1, price_cents = order.FullPrice() } },
                payer = new Payer
                {
                    cpf_cnpj = client.Cpf,
                    name = user.Name,
                    phone = client.Cellphone,
                    email = user.Email,
                    adreess = new Adreess { street = client.Address, number = client.Number, district = client.District, city = client.City, state = client.Uf, zip_code = client.Zip, complement = client.Other },
                },
            });

            // The gateway may return no Data. A placeholder with a fixed refusal message then
            // keeps the stored row and the returned message from being empty, with every other
            // field null.
            var data = charge.Data ?? new CobrancaDiretaResult { message = "Cobrança recusada" };
            // errors is stored as a JSON string and identification as text, because the mapped
            // columns are scalar.
            var transaction = new TransactionCreditCardIuguResult
            {
                BelnonoOrderId = order.ID,
                success = charge.Success,
                invoice_id = data.invoice_id,
                message = data.message,
                errors = JsonConvert.SerializeObject(data.errors),
                url = data.url,
                pdf = data.pdf,
                identification = data.identification?.ToString(),
                LR = data.LR,
                installments = months,
            };
            // Added before the success check so refused attempts are recorded too.
            _transactionRepository.Add(transaction);

            // A refused charge saves only the attempt record. No briefings or NF are created, and
            // the gateway's message goes back to the caller.
            if (!charge.Success)
            {
                await _transactionRepository.SaveChangesAsync();
                return new PaymentResult { Success = false, Message = data.message };
            }

            // The invoice is looked up only to record paid and tax amounts. If the lookup fails,
            // those fields stay unset and the payment still continues.
            var invoice = await _iuguService.ConsultarFatura(data.invoice_id);
            if (invoice.Success)
            {
                transaction.paid_cents = invoice.Data.paid_cents;
                transaction.taxes_paid_cents = invoice.Data.taxes_paid_cents;
            }
            // This save persists the transaction, with the amounts when they were found, before
            // any briefing or NF work starts.
            await _transactionRepository.SaveChangesAsync();

            // One briefing per room id, so repeated ids give repeated briefings and an empty array
            // gives none. The list replaces whatever the order held.
            order.Briefings = roomIds.Select(roomId => new Briefing { RoomID = roomId, WhosPay = "belnono" }).ToList();
            // CreateBriefing attaches the order id, sets each briefing's initial status and saves.
            await _briefingService.CreateBriefing(order);

            // The NF value comes from BelnonoPriceCentsToRealValue, not the full price charged,
            // and its description is the product name.
            var nf = await _notazzService.CreateNF(new Venda
            {
                valor = order.BelnonoPriceCentsToRealValue(),
                cliente = new Cliente { nome = user.Name, email = user.Email, documento = client.Cpf, telefone = client.Cellphone, cep = client.Zip, endereco = client.Address, numero = client.Number, complemento = client.Other, bairro = client.District, cidade = client.City, estado = client.Uf },
            }, order.Product.Name);
            // Stored in its own save after the charge and the briefings are committed. A failure
            // here leaves the payment and the briefings in place.
            _invoiceResultRepository.Add(new InvoiceResult { BelnonoOrderID = order.ID, NFId = nf.id, Number = nf.numero, Status = nf.statusProcessamento, Reason = nf.motivo });
            await _invoiceResultRepository.SaveChangesAsync();

            return new PaymentResult { Success = true, Message = data.message };
        }

        /// <summary>
        /// A user with no gateway account gets one, verified with the bank data and configured;
        /// a user who has one gets its bank data replaced.
        /// </summary>
        public async Task<CreateSubAccountResultDTO> CreateSubAccount(CreateSubAccountRequestDTO request)
        {
            // The bank value object turns the bank name into the Code and Name used below.
            var bank = new BankValue(request.BankName);
            // Whether the user already has a stored configuration decides which branch runs.
            var configuration = await _configurationRepository.GetByUser(request.BelnonoUserId);

            if (configuration != null)
            {
                // The bank domicile is added with the stored user token, so it is applied to the
                // existing sub-account.
                var domicile = await _iuguService.AdicionarDomicilioBancario(new AdicionarDomicilioBancarioRequest(bank.Code, request.BankAgency, request.BankAccount, request.AccountType), configuration.UserToken);
                // Local bank fields change only when the gateway accepts the domicile. Either way
                // the stored configuration is returned without errors.
                if (domicile.Success)
                {
                    SetBank(configuration, bank, request);
                    await _configurationRepository.SaveChangesAsync();
                }
                return Result(configuration, null);
            }

            // Without a configuration, a new sub-account is created under the legal name.
            var account = await _iuguService.CriarSubConta(new CriarSubContaRequest { name = request.LegalName });
            if (!account.Success)
            {
                // If creation fails, an empty DTO with all default values is returned, and nothing
                // is stored.
                return new CreateSubAccountResultDTO();
            }

            // The person type decides where the document goes: the cnpj field for a legal entity
            // and the cpf field otherwise, with the other field left null.
            var juridica = request.LegalEntityEnum == LegalEntityEnum.pessoa_juridica;
            // Verification is sent with the new account's own user token.
            var verification = await _iuguService.EnviarVerificacaoSubConta(new VerificacaoDeConta
            {
                account_id = account.Data.account_id,
                data = new VerificacaoDeContaData
                {
                    person_type = request.LegalEntity,
                    cpf = juridica ? null : request.Document,
                    cnpj = juridica ? request.Document : null,
                    name = request.LegalName,
                    address = request.Address,
                    cep = request.ZipCode,
                    city = request.City,
                    state = request.State,
                    telephone = request.Telephone,
                    bank = bank.Name,
                    bank_ag = request.BankAgency,
                    account_type = request.AccountType,
                    bank_cc = request.BankAccount,
                },
            }, account.Data.user_token);
            // Called with a default Commissions object. Its result is not read, so the flow
            // continues whatever it returns.
            await _iuguService.ConfigurarSubConta(new ConfigurarSubContaRequest { commissions = new Commissions() });

            // The configuration is stored even when verification failed. AccountVerified records
            // the outcome.
            configuration = new BelnonoIuguConfiguration
            {
                BelnonoUserID = request.BelnonoUserId,
                AccountId = account.Data.account_id,
                Name = account.Data.name,
                UserToken = account.Data.user_token,
                LiveApiToken = account.Data.live_api_token,
                TestApiToken = account.Data.test_api_token,
                Address = request.Address,
                Document = request.Document,
                LegalEntity = (int)request.LegalEntityEnum,
                AccountVerified = verification.Success,
            };
            SetBank(configuration, bank, request);
            _configurationRepository.Add(configuration);
            await _configurationRepository.SaveChangesAsync();

            // On failure, ErrorMessage is parsed as JSON into ResultError, and only its agency and
            // account errors are passed back. On success, errors is null.
            var errors = verification.Success ? null : JsonConvert.DeserializeObject<ResultError>(verification.ErrorMessage).errors;
            return Result(configuration, errors == null ? null : new AccountVerifiedErrors { agency = errors.agency, account = errors.account });
        }

        /// <summary>
        /// The same bank fields are set in both branches. The gateway received the AccountType
        /// string, while the stored value is the integer of AccountTypeEnum.
        /// </summary>
        private static void SetBank(BelnonoIuguConfiguration configuration, BankValue bank, CreateSubAccountRequestDTO request)
        {
            configuration.BankCode = bank.Code;
            configuration.BankAgencyNumber = request.BankAgency;
            configuration.BankAccountNumber = request.BankAccount;
            configuration.AccountType = (int)request.AccountTypeEnum;
        }

        /// <summary>
        /// Copies the configuration's account data and tokens into the DTO. Errors is null except
        /// after a failed verification of a new account.
        /// </summary>
        private static CreateSubAccountResultDTO Result(BelnonoIuguConfiguration configuration, AccountVerifiedErrors errors)
        {
            return new CreateSubAccountResultDTO
            {
                AccountId = configuration.AccountId,
                Name = configuration.Name,
                UserToken = configuration.UserToken,
                LiveApiToken = configuration.LiveApiToken,
                TestApiToken = configuration.TestApiToken,
                AccountVerified = configuration.AccountVerified,
                Errors = errors,
            };
        }
    }
}
