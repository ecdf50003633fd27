// The handlers the pages' markup names.

// A file chosen in an input with this class sends its form (the profile picture).
$(document).on('change', '.submit-on-change', function () {
    $(this).closest('form').submit();
});

// The ledger's "X": deletes the entry named by data-id and removes its row.
$(document).on('click', 'a.delete', function () {
    var row = $(this).closest('tr');
    $.post('/admin/DeleteDre/' + $(this).attr('data-id'), function () {
        row.remove();
    });
});

// The ledger's pagination links: page N of the ledger into its container.
function listDre(page) {
    $('#dre-list').load('/admin/finance?page=' + page + ' #dre-list > *');
}
